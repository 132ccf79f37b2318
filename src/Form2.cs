/*
 * A secondary window with one button that calls the same toggle as the main window, so the main
 * window's second button can be flipped from here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace vb_net_problem
{
	public class Form2 : Form
	{

		public Form2()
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
			SuspendLayout();
			//
			//Button1
			//
			Button1.Location = new Point(63, 125);
			Button1.Name = "Button1";
			Button1.Size = new Size(167, 23);
			Button1.TabIndex = 1;
			Button1.Text = "Enable/Disable Form1.Button2";
			//
			//Form2
			//
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(292, 273);
			Controls.AddRange(new System.Windows.Forms.Control[] { Button1 });
			Name = "Form2";
			StartPosition = FormStartPosition.Manual;
			Text = "Form2";
			ResumeLayout(false);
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

		/// <summary>
		/// This works while Form1 sits disabled behind this dialog, because Test reaches Form1
		/// through the application's open-form list.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			Module1.Test();
		}

		[AccessedThroughProperty("Button1")]
		private System.Windows.Forms.Button _Button1;
		private IContainer components;
	}
}
