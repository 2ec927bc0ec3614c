/*
 * Runs a single calculator window in which two text boxes take the operands. Four buttons add,
 * subtract, multiply or divide them into a read-only result box, and a label between the inputs
 * shows the last operator used. Each control property attaches its Click handler whenever a
 * control is assigned to it, so the handlers come into being while InitializeComponent builds the
 * form. On load, and again from the Program menu, the form fetches a text file over HTTP and opens
 * the Version_Available form when the running product version does not appear in that text. The
 * other buttons and menu items clear the fields, show the guide form, open web pages through
 * OpenAddress, show fixed message boxes or end the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace Basic_Calculator
{
	/// <summary>
	/// The form class holds both the layout and the logic, and all of its per-window state lives in
	/// its controls.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Main : System.Windows.Forms.Form
	{

		#region Constructor
		/// <summary>
		/// Shared by every Main instance and holding weak references, so registering a form never
		/// keeps it alive; it is only touched inside the lock in __ENCAddToList.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();

		[DebuggerNonUserCode()]
		public Main() : base()
		{

			// Subscribed before InitializeComponent, but Main_Load only runs when the form is
			// about to be shown, by which time every control exists.
			this.Load += Main_Load;

			// This call is required by the Windows Form Designer.
            __ENCAddToList(this);
			// Creating each control through its property here is what attaches the Click handlers,
			// because the property setters do the wiring.
			this.InitializeComponent();
		}

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            // Locks the static list because several forms could be constructed on different
            // threads.
            lock (__ENCList)
            {
                // Compaction only runs when the list is full, so its cost is paid once per growth
                // step. A fresh list has Count 0 and Capacity 0, so the first call takes this
                // branch, finds nothing, and Add then grows the list to the default capacity of
                // four.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    // index is the next slot to keep and i scans every entry, so live references
                    // slide forward over dead ones in their original order.
                    int index = 0;
                    int count = __ENCList.Count - 1;
                    for (int i = 0; i <= count; i++)
                    {
                        var wr = __ENCList[i];
                        if (wr.IsAlive)
                        {
                            // Skips the self-copy while no dead entry has been met yet.
                            if (i != index)
                                __ENCList[index] = __ENCList[i];
                            index += 1;
                        }
                    }
                    // With entries [a, dead, c, d], index ends at 3, c and d have moved up one
                    // slot, and one trailing slot is removed.
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    // Shrinks the capacity to the live count, so the Add below finds the list full
                    // again and grows it, for example from 3 to 6.
                    __ENCList.Capacity = __ENCList.Count;
                }
                // For a reference type such as this form, GetObjectValue returns the same
                // reference, so the weak reference tracks the form itself.
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }
		#endregion

		#region Dispose
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the component container
			// throws.
			try
			{
				// Managed parts are released only on an explicit dispose. The null check matters
				// because InitializeComponent never assigns components, so the branch is skipped.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		#endregion
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox _TextBox1;
		/// <summary>
		/// Plain property with no event wiring. Its Synchronized setter locks on the form instance,
		/// as every control setter below does.
		/// </summary>
		internal virtual System.Windows.Forms.TextBox TextBox1 {
			[DebuggerNonUserCode()]
			get { return _TextBox1; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox1 = value; }
		}
		/// <summary>
		/// Receives every result. InitializeComponent makes it read-only, so only the handlers
		/// below write to it.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox3;
		internal virtual System.Windows.Forms.TextBox TextBox3 {
			[DebuggerNonUserCode()]
			get { return _TextBox3; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox3 = value; }
		}
		/// <summary>
		/// Second operand. Empty or non-numeric text is read as zero by Conversion.Val in the
		/// arithmetic handlers.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox2;
		internal virtual System.Windows.Forms.TextBox TextBox2 {
			[DebuggerNonUserCode()]
			get { return _TextBox2; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox2 = value; }
		}
		private System.Windows.Forms.Button _Button1;
		internal virtual System.Windows.Forms.Button Button1 {
			[DebuggerNonUserCode()]
			get { return _Button1; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The handler is taken off the previous button before the field changes and put on
				// the new one, so replacing the control moves the subscription rather than
				// doubling it; a null value leaves no subscription. Removal works because two
				// delegates to the same method on the same instance compare equal.
				System.EventHandler handler = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += handler;
				}
			}
		}
		/// <summary>
		/// Button2 carries the Plus caption and sits to the left of Button1, which carries Minus,
		/// so the numbering does not follow the layout.
		/// </summary>
		private System.Windows.Forms.Button _Button2;
		internal virtual System.Windows.Forms.Button Button2 {
			[DebuggerNonUserCode()]
			get { return _Button2; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= handler;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += handler;
				}
			}
		}
		private System.Windows.Forms.Button _Button3;
		internal virtual System.Windows.Forms.Button Button3 {
			[DebuggerNonUserCode()]
			get { return _Button3; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = Button3_Click;
				if (_Button3 != null)
				{
					_Button3.Click -= handler;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += handler;
				}
			}
		}
		private System.Windows.Forms.Button _Button4;
		internal virtual System.Windows.Forms.Button Button4 {
			[DebuggerNonUserCode()]
			get { return _Button4; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = Button4_Click;
				if (_Button4 != null)
				{
					_Button4.Click -= handler;
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += handler;
				}
			}
		}
		/// <summary>
		/// The CE button, whose handler also resets the operator label.
		/// </summary>
		private System.Windows.Forms.Button _Button5;
		internal virtual System.Windows.Forms.Button Button5 {
			[DebuggerNonUserCode()]
			get { return _Button5; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = Button5_Click;
				if (_Button5 != null)
				{
					_Button5.Click -= handler;
				}
				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += handler;
				}
			}
		}
		private System.Windows.Forms.Button _Button6;
		internal virtual System.Windows.Forms.Button Button6 {
			[DebuggerNonUserCode()]
			get { return _Button6; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = Button6_Click;
				if (_Button6 != null)
				{
					_Button6.Click -= handler;
				}
				_Button6 = value;
				if (_Button6 != null)
				{
					_Button6.Click += handler;
				}
			}
		}
		/// <summary>
		/// The Exit button, which ends the whole application, not just this form.
		/// </summary>
		private System.Windows.Forms.Button _Button7;
		internal virtual System.Windows.Forms.Button Button7 {
			[DebuggerNonUserCode()]
			get { return _Button7; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = Button7_Click;
				if (_Button7 != null)
				{
					_Button7.Click -= handler;
				}
				_Button7 = value;
				if (_Button7 != null)
				{
					_Button7.Click += handler;
				}
			}
		}
		private System.Windows.Forms.Label _Label1;
		internal virtual System.Windows.Forms.Label Label1 {
			[DebuggerNonUserCode()]
			get { return _Label1; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private System.Windows.Forms.Label _Label2;
		internal virtual System.Windows.Forms.Label Label2 {
			[DebuggerNonUserCode()]
			get { return _Label2; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private System.Windows.Forms.Label _Label4;
		internal virtual System.Windows.Forms.Label Label4 {
			[DebuggerNonUserCode()]
			get { return _Label4; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}
		private System.Windows.Forms.Label _Label3;
		internal virtual System.Windows.Forms.Label Label3 {
			[DebuggerNonUserCode()]
			get { return _Label3; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Label3 acts as a link: a hand cursor is set in InitializeComponent and clicking
				// it opens a web page.
				System.EventHandler handler = Label3_Click;
				if (_Label3 != null)
				{
					_Label3.Click -= handler;
				}
				_Label3 = value;
				if (_Label3 != null)
				{
					_Label3.Click += handler;
				}
			}
		}
		/// <summary>
		/// Shows a version string that is fixed in InitializeComponent, not read from the assembly.
		/// </summary>
		private System.Windows.Forms.Label _Label5;
		internal virtual System.Windows.Forms.Label Label5 {
			[DebuggerNonUserCode()]
			get { return _Label5; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}
		/// <summary>
		/// Sits between the two inputs and shows the last operator sign, or "?" after a reset.
		/// </summary>
		private System.Windows.Forms.Label _Label7;
		internal virtual System.Windows.Forms.Label Label7 {
			[DebuggerNonUserCode()]
			get { return _Label7; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label7 = value; }
		}
		/// <summary>
		/// The Square button, which never computes anything and only shows a message box.
		/// </summary>
		private System.Windows.Forms.Button _Button8;
		internal virtual System.Windows.Forms.Button Button8 {
			[DebuggerNonUserCode()]
			get { return _Button8; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = Button8_Click;
				if (_Button8 != null)
				{
					_Button8.Click -= handler;
				}
				_Button8 = value;
				if (_Button8 != null)
				{
					_Button8.Click += handler;
				}
			}
		}
		private System.Windows.Forms.Button _Button9;
		internal virtual System.Windows.Forms.Button Button9 {
			[DebuggerNonUserCode()]
			get { return _Button9; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = Button9_Click;
				if (_Button9 != null)
				{
					_Button9.Click -= handler;
				}
				_Button9 = value;
				if (_Button9 != null)
				{
					_Button9.Click += handler;
				}
			}
		}
		/// <summary>
		/// Read only by Button8_Click to choose which of its two messages to show.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox1;
		internal virtual System.Windows.Forms.CheckBox CheckBox1 {
			[DebuggerNonUserCode()]
			get { return _CheckBox1; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBox1 = value; }
		}
		private System.Windows.Forms.MenuStrip _MenuStrip1;
		internal virtual System.Windows.Forms.MenuStrip MenuStrip1 {
			[DebuggerNonUserCode()]
			get { return _MenuStrip1; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuStrip1 = value; }
		}
		/// <summary>
		/// Has no Click handler and only opens its drop-down of update, guide and clear items.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem _ProgramToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem ProgramToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _ProgramToolStripMenuItem; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ProgramToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _CheckUpdatesToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem CheckUpdatesToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _CheckUpdatesToolStripMenuItem; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = CheckUpdatesToolStripMenuItem_Click;
				if (_CheckUpdatesToolStripMenuItem != null)
				{
					_CheckUpdatesToolStripMenuItem.Click -= handler;
				}
				_CheckUpdatesToolStripMenuItem = value;
				if (_CheckUpdatesToolStripMenuItem != null)
				{
					_CheckUpdatesToolStripMenuItem.Click += handler;
				}
			}
		}
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 {
			[DebuggerNonUserCode()]
			get { return _ToolStripSeparator1; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator1 = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _ClearAllFieldsToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem ClearAllFieldsToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _ClearAllFieldsToolStripMenuItem; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = ClearAllFieldsToolStripMenuItem_Click;
				if (_ClearAllFieldsToolStripMenuItem != null)
				{
					_ClearAllFieldsToolStripMenuItem.Click -= handler;
				}
				_ClearAllFieldsToolStripMenuItem = value;
				if (_ClearAllFieldsToolStripMenuItem != null)
				{
					_ClearAllFieldsToolStripMenuItem.Click += handler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _ShowGuideToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem ShowGuideToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _ShowGuideToolStripMenuItem; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = ShowGuideToolStripMenuItem_Click;
				if (_ShowGuideToolStripMenuItem != null)
				{
					_ShowGuideToolStripMenuItem.Click -= handler;
				}
				_ShowGuideToolStripMenuItem = value;
				if (_ShowGuideToolStripMenuItem != null)
				{
					_ShowGuideToolStripMenuItem.Click += handler;
				}
			}
		}
		/// <summary>
		/// Has no Click handler and only opens its drop-down of help, support, bug report and
		/// version items.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem _AboutToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _AboutToolStripMenuItem; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AboutToolStripMenuItem = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _HelpToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _HelpToolStripMenuItem; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = HelpToolStripMenuItem_Click;
				if (_HelpToolStripMenuItem != null)
				{
					_HelpToolStripMenuItem.Click -= handler;
				}
				_HelpToolStripMenuItem = value;
				if (_HelpToolStripMenuItem != null)
				{
					_HelpToolStripMenuItem.Click += handler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _SupportToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem SupportToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _SupportToolStripMenuItem; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = SupportToolStripMenuItem_Click;
				if (_SupportToolStripMenuItem != null)
				{
					_SupportToolStripMenuItem.Click -= handler;
				}
				_SupportToolStripMenuItem = value;
				if (_SupportToolStripMenuItem != null)
				{
					_SupportToolStripMenuItem.Click += handler;
				}
			}
		}
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2 {
			[DebuggerNonUserCode()]
			get { return _ToolStripSeparator2; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator2 = value; }
		}
		private System.Windows.Forms.ToolStripMenuItem _ReportBugToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem ReportBugToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _ReportBugToolStripMenuItem; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = ReportBugToolStripMenuItem_Click;
				if (_ReportBugToolStripMenuItem != null)
				{
					_ReportBugToolStripMenuItem.Click -= handler;
				}
				_ReportBugToolStripMenuItem = value;
				if (_ReportBugToolStripMenuItem != null)
				{
					_ReportBugToolStripMenuItem.Click += handler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _VersionToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _VersionToolStripMenuItem; }

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = VersionToolStripMenuItem_Click;
				if (_VersionToolStripMenuItem != null)
				{
					_VersionToolStripMenuItem.Click -= handler;
				}
				_VersionToolStripMenuItem = value;
				if (_VersionToolStripMenuItem != null)
				{
					_VersionToolStripMenuItem.Click += handler;
				}
			}
		}
		//Required by the Windows Form Designer
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.Button5 = new System.Windows.Forms.Button();
			this.Button6 = new System.Windows.Forms.Button();
			this.Button7 = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Button8 = new System.Windows.Forms.Button();
			this.Button9 = new System.Windows.Forms.Button();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CheckUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ClearAllFieldsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ReportBugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ShowGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(15, 53);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(75, 20);
			this.TextBox1.TabIndex = 7;
			//
			//TextBox3
			//
			this.TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBox3.Cursor = System.Windows.Forms.Cursors.Default;
			this.TextBox3.Font = new System.Drawing.Font("Times New Roman", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.TextBox3.Location = new System.Drawing.Point(231, 53);
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.ReadOnly = true;
			this.TextBox3.Size = new System.Drawing.Size(182, 20);
			this.TextBox3.TabIndex = 9;
			//
			//TextBox2
			//
			this.TextBox2.Location = new System.Drawing.Point(113, 53);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(75, 20);
			this.TextBox2.TabIndex = 10;
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(113, 79);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 11;
			this.Button1.Text = "Minus";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(15, 79);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 23);
			this.Button2.TabIndex = 12;
			this.Button2.Text = "Plus";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//Button3
			//
			this.Button3.Location = new System.Drawing.Point(15, 108);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(75, 23);
			this.Button3.TabIndex = 13;
			this.Button3.Text = "Multiply";
			this.Button3.UseVisualStyleBackColor = true;
			//
			//Button4
			//
			this.Button4.Location = new System.Drawing.Point(113, 108);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(75, 23);
			this.Button4.TabIndex = 14;
			this.Button4.Text = "Divide";
			this.Button4.UseVisualStyleBackColor = true;
			//
			//Button5
			//
			this.Button5.Location = new System.Drawing.Point(231, 79);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(86, 23);
			this.Button5.TabIndex = 15;
			this.Button5.Text = "CE";
			this.Button5.UseVisualStyleBackColor = true;
			//
			//Button6
			//
			this.Button6.Location = new System.Drawing.Point(231, 108);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(86, 52);
			this.Button6.TabIndex = 16;
			this.Button6.Text = "How to use";
			this.Button6.UseVisualStyleBackColor = true;
			//
			//Button7
			//
			this.Button7.Location = new System.Drawing.Point(323, 79);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(90, 23);
			this.Button7.TabIndex = 17;
			this.Button7.Text = "Exit";
			this.Button7.UseVisualStyleBackColor = true;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(20, 37);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(64, 13);
			this.Label1.TabIndex = 18;
			this.Label1.Text = "First number";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(114, 37);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(82, 13);
			this.Label2.TabIndex = 19;
			this.Label2.Text = "Second number";
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(201, 56);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(13, 13);
			this.Label4.TabIndex = 21;
			this.Label4.Text = "=";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Label3.Location = new System.Drawing.Point(113, 184);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(202, 13);
			this.Label3.TabIndex = 22;
			this.Label3.Text = "Copyright's 2013 © - Quaverex Software Ltd.";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.BackColor = System.Drawing.Color.White;
			this.Label5.Location = new System.Drawing.Point(376, 6);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(40, 13);
			this.Label5.TabIndex = 23;
			this.Label5.Text = "1.0.0.6";
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(95, 56);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(13, 13);
			this.Label7.TabIndex = 25;
			this.Label7.Text = "?";
			//
			//Button8
			//
			this.Button8.Location = new System.Drawing.Point(15, 135);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(173, 23);
			this.Button8.TabIndex = 26;
			this.Button8.Text = "Square";
			this.Button8.UseVisualStyleBackColor = true;
			//
			//Button9
			//
			this.Button9.Location = new System.Drawing.Point(323, 108);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(90, 52);
			this.Button9.TabIndex = 27;
			this.Button9.Text = "Report Bug";
			this.Button9.UseVisualStyleBackColor = true;
			//
			//CheckBox1
			//
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Location = new System.Drawing.Point(15, 164);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Size = new System.Drawing.Size(133, 17);
			this.CheckBox1.TabIndex = 28;
			this.CheckBox1.Text = "Allow CPU Connection";
			this.CheckBox1.UseVisualStyleBackColor = true;
			//
			//MenuStrip1
			//
			this.MenuStrip1.BackColor = System.Drawing.Color.White;
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ProgramToolStripMenuItem,
				this.AboutToolStripMenuItem
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(428, 24);
			this.MenuStrip1.TabIndex = 29;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//ProgramToolStripMenuItem
			//
			this.ProgramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.CheckUpdatesToolStripMenuItem,
				this.ToolStripSeparator1,
				this.ShowGuideToolStripMenuItem,
				this.ClearAllFieldsToolStripMenuItem
			});
			this.ProgramToolStripMenuItem.Name = "ProgramToolStripMenuItem";
			this.ProgramToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.ProgramToolStripMenuItem.Text = "Program";
			//
			//AboutToolStripMenuItem
			//
			this.AboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.HelpToolStripMenuItem,
				this.SupportToolStripMenuItem,
				this.ToolStripSeparator2,
				this.ReportBugToolStripMenuItem,
				this.VersionToolStripMenuItem
			});
			this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
			this.AboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
			this.AboutToolStripMenuItem.Text = "About";
			//
			//CheckUpdatesToolStripMenuItem
			//
			this.CheckUpdatesToolStripMenuItem.Name = "CheckUpdatesToolStripMenuItem";
			this.CheckUpdatesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.CheckUpdatesToolStripMenuItem.Text = "Check Updates";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(150, 6);
			//
			//ClearAllFieldsToolStripMenuItem
			//
			this.ClearAllFieldsToolStripMenuItem.Name = "ClearAllFieldsToolStripMenuItem";
			this.ClearAllFieldsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.ClearAllFieldsToolStripMenuItem.Text = "Clear All Fields";
			//
			//HelpToolStripMenuItem
			//
			this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			this.HelpToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.HelpToolStripMenuItem.Text = "Help";
			//
			//SupportToolStripMenuItem
			//
			this.SupportToolStripMenuItem.Name = "SupportToolStripMenuItem";
			this.SupportToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.SupportToolStripMenuItem.Text = "Support";
			//
			//VersionToolStripMenuItem
			//
			this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
			this.VersionToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.VersionToolStripMenuItem.Text = "Version";
			//
			//ReportBugToolStripMenuItem
			//
			this.ReportBugToolStripMenuItem.Name = "ReportBugToolStripMenuItem";
			this.ReportBugToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.ReportBugToolStripMenuItem.Text = "Report Bug";
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(149, 6);
			//
			//ShowGuideToolStripMenuItem
			//
			this.ShowGuideToolStripMenuItem.Name = "ShowGuideToolStripMenuItem";
			this.ShowGuideToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.ShowGuideToolStripMenuItem.Text = "Show Guide";
			//
			//Main
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.YellowGreen;
			this.ClientSize = new System.Drawing.Size(428, 204);
			this.Controls.Add(this.CheckBox1);
			this.Controls.Add(this.Button9);
			this.Controls.Add(this.Button8);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Button7);
			this.Controls.Add(this.Button6);
			this.Controls.Add(this.Button5);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.MenuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MenuStrip1;
			this.MaximizeBox = false;
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Basic Calculator";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#region Form Methods

		/// <summary>
		/// Val reads the leading numeric part of each box and ignores the rest, so "2.5" and "4x"
		/// give 2.5 + 4 = 6.5, shown as "6.5".
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			TextBox3.Text = Conversions.ToString(Conversion.Val(TextBox1.Text) + Conversion.Val(TextBox2.Text));
			Label7.Text = "+";
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Always subtracts the second box from the first: "10" and "3" give 7.
			TextBox3.Text = Conversions.ToString(Conversion.Val(TextBox1.Text) - Conversion.Val(TextBox2.Text));
			Label7.Text = "-";
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			// An empty box counts as zero, so any product with an empty operand is 0.
			TextBox3.Text = Conversions.ToString(Conversion.Val(TextBox1.Text) * Conversion.Val(TextBox2.Text));
			Label7.Text = "*";
		}

		private void Button4_Click(object sender, EventArgs e)
		{
			// The division uses doubles, so "1" divided by "0" yields infinity and "0" by "0"
			// yields NaN instead of throwing. The operator label shows ":" rather than "/".
			TextBox3.Text = Conversions.ToString(Conversion.Val(TextBox1.Text) / Conversion.Val(TextBox2.Text));
			Label7.Text = ":";
		}

		/// <summary>
		/// Returns the form to its starting state, including the "?" operator label set in
		/// InitializeComponent.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			TextBox1.Text = "";
			TextBox2.Text = "";
			TextBox3.Text = "";
			Label7.Text = "?";
		}

		private void Button6_Click(object sender, EventArgs e)
		{
			// Shows the guide's default instance without blocking, so it is the same window that
			// the Show Guide menu item opens.
			My.MyProject.Forms.guide.Show();
		}

		private void Label3_Click(object sender, EventArgs e)
		{
			// Every web link on the form goes through OpenAddress, so platform handling stays in
			// one place.
			OpenAddress("http://www.calc-downloads.example");
		}

		// Mono 6 on Linux does not hand an address to the desktop's browser through Process.Start(address), so there it goes to xdg-open.
		private static void OpenAddress(string address)
		{
			// Mono reports Unix for Linux, and there the address is passed as an argument to
			// xdg-open.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				Process.Start("xdg-open", address);
			else
				Process.Start(address);
		}

		private void Button7_Click(object sender, EventArgs e)
		{
			// Ends the process through the Visual Basic runtime instead of closing the form, so
			// Dispose and any closing handlers of other forms may not run.
			ProjectData.EndApp();
		}

		private void Button8_Click(object sender, EventArgs e)
		{
			// Neither branch does any arithmetic: a checked box selects one error text, an
			// unchecked box the other.
			if (CheckBox1.Checked)
			{
				MessageBox.Show("Error: Your computer does not meets with requestments for this option. We are sorry.", "Computer Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				MessageBox.Show("No permition allowed for connecting to CPU. To allow CPU connection please check the box below square button.", "CPU Data Receive Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Opens the same page as the Report Bug menu item.
		/// </summary>
		private void Button9_Click(object sender, EventArgs e)
		{
			OpenAddress("http://calc-downloads.example/report-bug");
		}

		private void Main_Load(object sender, EventArgs e)
		{
			// IsAvailable only says that some network connection exists, so the request below can
			// still fail and is guarded separately.
			if (My.MyProject.Computer.Network.IsAvailable)
			{
				System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://calc-downloads.example/programs/basic_calculator/version_basic_calculator.txt");
				System.Net.HttpWebResponse response;
				try
				{
					// GetResponse throws WebException both for connection failures and for HTTP
					// error statuses. Both cases show the message and stop the check, while any
					// other exception propagates.
					response = (System.Net.HttpWebResponse)request.GetResponse();
				}
				catch (System.Net.WebException)
				{
					MessageBox.Show("In order to check for available updates, this program needs internet connection.", "Quaverex Network Plug In 1.2beta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// Reads the whole body as text before closing the response.
				System.IO.StreamReader readStream = new System.IO.StreamReader(response.GetResponseStream());
				string on_internet = readStream.ReadToEnd();
				response.Close();

				// The match is a substring test, so any body that contains the version string
				// counts as current. The empty branch keeps start-up silent when up to date,
				// unlike the menu check.
				if (on_internet.Contains(Application.ProductVersion))
				{
				}
				else
				{
					My.MyProject.Forms.Version_Available.Show();
				}
			}
			else
			{
				// With no network the same message appears as for a failed request.
				MessageBox.Show("In order to check for available updates, this program needs internet connection.", "Quaverex Network Plug In 1.2beta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		#endregion

		/// <summary>
		/// Runs the same check as Main_Load, but also confirms with a message box when the version
		/// is current.
		/// </summary>
		private void CheckUpdatesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (My.MyProject.Computer.Network.IsAvailable)
			{
				System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://calc-downloads.example/programs/basic_calculator/version_basic_calculator.txt");
				System.Net.HttpWebResponse response;
				try
				{
					response = (System.Net.HttpWebResponse)request.GetResponse();
				}
				catch (System.Net.WebException)
				{
					MessageBox.Show("In order to check for available updates, this program needs internet connection.", "Quaverex Network Plug In 1.2beta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				System.IO.StreamReader readStream = new System.IO.StreamReader(response.GetResponseStream());
				string on_internet = readStream.ReadToEnd();
				response.Close();

				// Uses the same substring rule as Main_Load: if ProductVersion is "2.1", a body
				// reading "2.1.3" also counts as current.
				if (on_internet.Contains(Application.ProductVersion))
					MessageBox.Show("You are running latest version of Basic Calculator.", "Quaverex Updater Plug In 1.0beta", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				else
				{
					My.MyProject.Forms.Version_Available.Show();
				}
			}
			else
			{
				MessageBox.Show("In order to check for available updates, this program needs internet connection.", "Quaverex Network Plug In 1.2beta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Opens the same default guide instance as Button6.
		/// </summary>
		private void ShowGuideToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			My.MyProject.Forms.guide.Show();
		}

		/// <summary>
		/// Empties the three boxes but, unlike CE, leaves Label7 showing the last operator.
		/// </summary>
		private void ClearAllFieldsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			TextBox1.Text = "";
			TextBox2.Text = "";
			TextBox3.Text = "";
		}

		/// <summary>
		/// Shows only a fixed notice and does nothing else.
		/// </summary>
		private void HelpToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("This option will be enabled in next update. Thanks for your patiente.", "Help and Support", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Shows the same fixed notice as the Help item.
		/// </summary>
		private void SupportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("This option will be enabled in next update. Thanks for your patiente.", "Help and Support", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Opens the same page as Button9, through the same platform handling.
		/// </summary>
		private void ReportBugToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenAddress("http://calc-downloads.example/report-bug");
		}

		private void VersionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The version text is a fixed string, so it does not follow
			// Application.ProductVersion, which the update check uses.
			MessageBox.Show("Program Version: 1.0.0.6, Assembly Version: 1.0.0.6", "Version Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
