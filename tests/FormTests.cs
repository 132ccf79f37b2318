/*
 * xUnit tests that click buttons on Form1 and Form2 and check Form1's Button2; the second test
 * reaches Form2 from an Application.Idle handler while Button3's click is still running.
 */
using System;
using System.Windows.Forms;
using Xunit;
namespace vb_net_problem
{
	public class FormTests
	{
		[Fact]
		public void Button1TogglesButton2OfTheShownForm1()
		{
			using (Form1 frm1 = new Form1())
			{
				frm1.Show();
				frm1.Button1.PerformClick();
				Assert.False(frm1.Button2.Enabled);
				frm1.Button1.PerformClick();
				Assert.True(frm1.Button2.Enabled);
			}
		}

		[Fact]
		public void ShowForm2OpensModalForm2WhoseButtonTogglesForm1Button2()
		{
			using (Form1 frm1 = new Form1())
			{
				frm1.Show();
				// Starts disabled, so one toggle from Form2 should enable it.
				frm1.Button2.Enabled = false;
				Form2 frm2 = null;
				bool modal = false;
				EventHandler idle = null;
				// A modal Form2 keeps PerformClick from returning, so this handler finds Form2,
				// clicks its button and closes it to let the test continue.
				idle = (sender, e) =>
				{
					frm2 = (Form2)Application.OpenForms["Form2"];
					if (frm2 == null)
					{
						return;
					}
					Application.Idle -= idle;
					modal = frm2.Modal;
					frm2.Button1.PerformClick();
					frm2.Close();
				};
				Application.Idle += idle;
				frm1.Button3.PerformClick();
				// Detaches even when Form2 never opened.
				Application.Idle -= idle;
				Assert.NotNull(frm2);
				Assert.True(modal);
				Assert.True(frm1.Button2.Enabled);
			}
		}
	}
}
