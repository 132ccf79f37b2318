/*
 * A main window whose first button toggles the enabled state of its second button through a shared
 * helper, and whose third button opens a second window modally that can toggle the same button.
 * The button properties wire and unwire Click handlers whenever they are assigned, so
 * InitializeComponent's assignments are what connect the handlers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace vb_net_problem
{
	public class Form1 : Form
	{
		/// <summary>
		/// Windows Forms needs the UI thread to run in a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.Run(new Form1());
		}

		public Form1()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			Button1 = new System.Windows.Forms.Button();
			Button2 = new System.Windows.Forms.Button();
			Button3 = new System.Windows.Forms.Button();
			SuspendLayout();
			//
			//Button1
			//
			Button1.Location = new Point(63, 85);
			Button1.Name = "Button1";
			Button1.Size = new Size(167, 23);
			Button1.TabIndex = 0;
			Button1.Text = "Enable/Disable Form1.Button2";
			//
			//Button2
			//
			Button2.Location = new Point(63, 125);
			Button2.Name = "Button2";
			Button2.Size = new Size(167, 23);
			Button2.TabIndex = 1;
			Button2.Text = "Button2";
			//
			//Button3
			//
			Button3.Location = new Point(63, 165);
			Button3.Name = "Button3";
			Button3.Size = new Size(167, 23);
			Button3.TabIndex = 2;
			Button3.Text = "Show Form2";
			//
			//Form1
			//
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(292, 273);
			Controls.AddRange(new System.Windows.Forms.Control[] { Button3, Button2, Button1 });
			Name = "Form1";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Form1";
			ResumeLayout(false);
		}

		internal virtual System.Windows.Forms.Button Button2
		{
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Button2 = value;
			}
		}

		internal virtual System.Windows.Forms.Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Unhooking from the old button first means a replaced button stops raising this
				// handler, and assigning the same button twice never attaches it twice.
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}

		internal virtual System.Windows.Forms.Button Button3
		{
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button3 != null)
				{
					_Button3.Click -= Button3_Click;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Test finds this form by its Name "Form1" among the application's open forms.
			Module1.Test();
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			Form2 frm2 = new Form2();
			// ShowDialog blocks until Form2 closes, and a form shown modally is not disposed on
			// close, so it is disposed here.
			frm2.ShowDialog();
			frm2.Dispose();
		}

		[AccessedThroughProperty("Button2")]
		private System.Windows.Forms.Button _Button2;
		[AccessedThroughProperty("Button3")]
		private System.Windows.Forms.Button _Button3;
		[AccessedThroughProperty("Button1")]
		private System.Windows.Forms.Button _Button1;
		private IContainer components;
	}
}
