using System;
using System.Windows.Forms;

namespace Tech_Helper
{
	/// <summary>
	/// Opens the tech dialog as its caller does. No argument opens it in add mode, one argument is
	/// shown as the last DBID, and "edit NAME DBID FLAG..." opens it in edit mode with those values.
	/// On OK each value the caller reads is printed on a line of its own.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			newtech form = new newtech();
			if (args.Length > 3 && args[0] == "edit")
			{
				form.chkedit = true;
				// The flags go in first: the OK check that runs when the name and DBID are set
				// counts them.
				for (int i = 3; i < args.Length; i++)
				{
					form.flagsLst.Items.Add(args[i]);
				}
				form.technameTxt.Text = args[1];
				form.dbidTxt.Text = args[2];
			}
			else if (args.Length == 1)
			{
				form.label3.Text = args[0];
			}
			if (form.ShowDialog() == DialogResult.OK)
			{
				Console.WriteLine("Tech Name: " + form.technameTxt.Text);
				Console.WriteLine("DBID: " + form.dbidTxt.Text);
				if (form.displayChk.Checked == true)
				{
					Console.WriteLine("DisplayNameID: " + form.dnameidTxt.Text);
				}
				if (form.researchChk.Checked == true)
				{
					Console.WriteLine("Research Points: " + form.rpointsTxt.Text);
				}
				if (form.costChk.Checked == true)
				{
					Console.WriteLine("Cost: " + form.costrtypeTxt.Text);
				}
				if (form.rolloverChk.Checked == true)
				{
					Console.WriteLine("RolloverTextID: " + form.rolloverTxt.Text);
				}
				if (form.iconChk.Checked == true)
				{
					Console.WriteLine("Icon Path: " + form.iconTxt.Text);
				}
				foreach (object flag in form.flagsLst.Items)
				{
					Console.WriteLine("Flag: " + flag);
				}
			}
			else
			{
				Console.WriteLine("Cancelled");
			}
		}
	}
}
