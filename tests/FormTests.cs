using System;
using System.Windows.Forms;
using Xunit;
namespace vb_net_problem
{
	public class FormTests
	{
		[Fact]
		public void ShowForm2OpensForm2AsModalDialog()
		{
			using (Form1 frm1 = new Form1())
			{
				frm1.Show();
				Form2 frm2 = null;
				bool modal = false;
				EventHandler idle = null;
				idle = (sender, e) =>
				{
					frm2 = (Form2)Application.OpenForms["Form2"];
					if (frm2 == null)
					{
						return;
					}
					Application.Idle -= idle;
					modal = frm2.Modal;
					frm2.Close();
				};
				Application.Idle += idle;
				frm1.Button3.PerformClick();
				Application.Idle -= idle;
				Assert.NotNull(frm2);
				Assert.True(modal);
				frm2.Dispose();
			}
		}
	}
}
