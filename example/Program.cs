using System;
using System.Windows.Forms;
using Dalrilia.Licensing;

namespace Example
{
	/// <summary>
	/// A short host program: it shows the activation dialog, then prints what the dialog left.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			DialogResult result;
			using(Licform form=new Licform())
				result=form.ShowDialog();
			ManagementInfo info=ManagementInfo.Instance;
			Console.WriteLine("Dialog result: " + result);
			Console.WriteLine("show_manual: " + info.show_manual);
			Console.WriteLine("Status: " + (info.LicInfo.activation_key!="" ? info.StatusMessage : "not activated"));
		}
	}
}
