/*
 * Exercises the newtech dialog without a person at the keyboard. Open sets the mode and shows the
 * form so Load runs. Raise calls Control's protected event methods by reflection, and Refused and
 * AddFlag build on it for key presses and the "+" label. Each test then sets controls directly and
 * checks their Text and Enabled values, and each one disposes its form through using, so no window
 * outlives a test.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tech_Helper.Tests
{
	/// <summary>
	/// Drives newtech as a user does: Show() raises Load, and Enter, KeyPress and Click are raised
	/// through Control's protected On... methods; private controls are reached by name.
	/// </summary>
	public class NewTechTests
	{
		private static newtech Open(bool edit)
		{
			newtech form = new newtech();
			// chkedit has to be set before Show, because Show raises Load, and the mode-dependent
			// title and enabled states are expected to be in place once Show returns.
			form.chkedit = edit;
			form.Show();
			return form;
		}

		private static void Raise(Control control, string method, EventArgs e)
		{
			// The On... methods are looked up on Control, where they are declared, so the lookup
			// works for any derived control; Invoke then runs the override on the given instance.
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		/// <summary>
		/// Raises KeyPress for one key and tells whether the box refused it.
		/// </summary>
		private static bool Refused(Control box, char key)
		{
			// The handlers get this same args object, so any Handled flag they set is read back
			// here; true means the key was swallowed.
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			Raise(box, "OnKeyPress", e);
			return e.Handled;
		}

		/// <summary>
		/// Clicks "+" while a timer answers the InputBox with the given text.
		/// </summary>
		private static void AddFlag(newtech form, string answer)
		{
			// Clicking "+" is expected not to return until the InputBox closes; the box's own
			// message loop keeps this WinForms timer ticking, so the answer is typed from Tick.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms)
				{
					if (box.Text == "Add New Flag")
					{
						// Stopping first keeps a later tick from answering again while the box is
						// closing.
						timer.Stop();
						foreach (Control control in box.Controls)
						{
							if (control is TextBox)
							{
								control.Text = answer;
							}
						}
						// The accept button closes the box with the typed text; for an empty
						// answer the test expects no flag to be added.
						box.AcceptButton.PerformClick();
						return;
					}
				}
			};
			timer.Start();
			Raise(form.Controls["label2"], "OnClick", EventArgs.Empty);
			timer.Dispose();
		}

		[Fact]
		public void AddModeUnlocksTheOptionalCheckboxes()
		{
			using (newtech form = Open(false))
			{
				Assert.Equal("Add New Tech", form.Text);
				Assert.True(form.displayChk.Enabled);
				Assert.True(form.researchChk.Enabled);
				Assert.True(form.rolloverChk.Enabled);
				Assert.True(form.iconChk.Enabled);
			}
		}

		[Fact]
		public void EditModeLocksFlagsAndCostAndIsCleared()
		{
			using (newtech form = Open(true))
			{
				Assert.Equal("Edit Tech", form.Text);
				Assert.Equal("Save", form.Controls["button1"].Text);
				Assert.False(form.flagsLst.Enabled);
				Assert.False(form.costChk.Enabled);
				Assert.False(form.costrtypeTxt.Enabled);
				Assert.False(form.Controls["label1"].Enabled);
				Assert.False(form.Controls["label2"].Enabled);
				// Load is expected to reset chkedit to false once it has applied edit mode.
				Assert.False(form.chkedit);
			}
		}

		[Fact]
		public void EnteringABoxClearsItsCaptionAndKeepsTypedText()
		{
			using (newtech form = Open(false))
			{
				TextBox[] boxes = { form.technameTxt, form.dbidTxt, form.dnameidTxt, form.rpointsTxt, form.costrtypeTxt, form.rolloverTxt, form.iconTxt };
				foreach (TextBox box in boxes)
				{
					Raise(box, "OnEnter", EventArgs.Empty);
					Assert.Equal("", box.Text);
					box.Text = "12";
					// A second Enter after typing must not wipe the value, so only the initial
					// caption is cleared.
					Raise(box, "OnEnter", EventArgs.Empty);
					Assert.Equal("12", box.Text);
				}
			}
		}

		[Fact]
		public void EachCheckboxEnablesAndDisablesItsBox()
		{
			using (newtech form = Open(false))
			{
				CheckBox[] checks = { form.displayChk, form.researchChk, form.costChk, form.rolloverChk, form.iconChk };
				TextBox[] boxes = { form.dnameidTxt, form.rpointsTxt, form.costrtypeTxt, form.rolloverTxt, form.iconTxt };
				for (int i = 0; i < checks.Length; i++)
				{
					checks[i].Checked = true;
					Assert.True(boxes[i].Enabled);
					checks[i].Checked = false;
					Assert.False(boxes[i].Enabled);
				}
			}
		}

		[Fact]
		public void OkNeedsNameDbidAFlagAndEveryEnabledBoxFilled()
		{
			using (newtech form = Open(false))
			{
				Control ok = form.Controls["button1"];
				form.technameTxt.Text = "Tech";
				form.dbidTxt.Text = "7";
				// Name and DBID alone are not enough: OK stays off until the list holds a selected
				// flag.
				Assert.False(ok.Enabled);
				form.flagsLst.Items.Add("Flag");
				form.flagsLst.SelectedIndex = 0;
				Assert.True(ok.Enabled);
				// A name of only whitespace counts as empty.
				form.technameTxt.Text = " ";
				Assert.False(ok.Enabled);
				form.technameTxt.Text = "Tech";
				form.dbidTxt.Text = "";
				Assert.False(ok.Enabled);
				form.dbidTxt.Text = "7";
				// Checking an optional box makes its text required, and "1.5" is accepted as
				// research points.
				form.researchChk.Checked = true;
				form.rpointsTxt.Text = "";
				Assert.False(ok.Enabled);
				form.rpointsTxt.Text = "1.5";
				Assert.True(ok.Enabled);
				form.costChk.Checked = true;
				form.costrtypeTxt.Text = "";
				Assert.False(ok.Enabled);
			}
		}

		[Fact]
		public void NumberBoxesTakeDigitsAndBackspaceAndResearchPointsOneDot()
		{
			using (newtech form = Open(false))
			{
				foreach (TextBox box in new TextBox[] { form.dbidTxt, form.dnameidTxt, form.rolloverTxt })
				{
					Assert.False(Refused(box, '5'));
					Assert.False(Refused(box, '\b'));
					Assert.True(Refused(box, 'a'));
					// The dot is refused in the integer boxes; in research points it is taken only
					// while the text has no dot yet, as "1" versus "1.5" shows.
					Assert.True(Refused(box, '.'));
				}
				form.rpointsTxt.Text = "1";
				Assert.False(Refused(form.rpointsTxt, '.'));
				Assert.True(Refused(form.rpointsTxt, 'a'));
				form.rpointsTxt.Text = "1.5";
				Assert.True(Refused(form.rpointsTxt, '.'));
				Assert.False(Refused(form.rpointsTxt, '2'));
			}
		}

		[Fact]
		public void CostBoxTypesTheResourceThenAnAmountWithOneDot()
		{
			using (newtech form = Open(false))
			{
				TextBox cost = form.costrtypeTxt;
				string[] words = { "Ships", "Gold", "Food", "Wood" };
				string keys = "sgfwSGFW";
				for (int i = 0; i < keys.Length; i++)
				{
					// Each key starts from an empty box: the letter itself is refused but replaces
					// the text with its resource word, upper and lower case alike, so i % 4 picks
					// the word; the loop leaves "Wood" behind.
					cost.Text = "";
					Assert.True(Refused(cost, keys[i]));
					Assert.Equal(words[i % 4], cost.Text);
				}
				Assert.False(Refused(cost, '-'));
				cost.Text = "Wood-1";
				// Once an amount follows the dash, a resource letter is refused and leaves the
				// text unchanged.
				Assert.True(Refused(cost, 'g'));
				Assert.Equal("Wood-1", cost.Text);
				Assert.False(Refused(cost, '.'));
				cost.Text = "Wood-1.5";
				Assert.True(Refused(cost, '.'));
				Assert.False(Refused(cost, '2'));
			}
		}

		[Fact]
		public void PlusAddsTheTypedFlagAndAnEmptyAnswerNothing()
		{
			using (newtech form = Open(false))
			{
				form.technameTxt.Text = "Tech";
				form.dbidTxt.Text = "7";
				AddFlag(form, "");
				Assert.Empty(form.flagsLst.Items);
				AddFlag(form, "Naval");
				// Assert.Single returns the only item; the new flag is also selected, and with
				// name and DBID set, OK turns on.
				Assert.Equal("Naval", Assert.Single(form.flagsLst.Items));
				Assert.Equal("Naval", form.flagsLst.SelectedItem);
				Assert.True(form.Controls["button1"].Enabled);
			}
		}

		[Fact]
		public void MinusDeletesTheSelectedFlagAndTheLastTurnsOkOff()
		{
			using (newtech form = Open(false))
			{
				form.technameTxt.Text = "Tech";
				form.dbidTxt.Text = "7";
				form.flagsLst.Items.Add("Naval");
				form.flagsLst.Items.Add("Land");
				form.flagsLst.SelectedIndex = 0;
				// Deleting the selected "Naval" leaves "Land" and OK stays on; deleting that last
				// flag then turns OK off.
				Raise(form.Controls["label1"], "OnClick", EventArgs.Empty);
				Assert.Equal("Land", Assert.Single(form.flagsLst.Items));
				Assert.True(form.Controls["button1"].Enabled);
				form.flagsLst.SelectedIndex = 0;
				Raise(form.Controls["label1"], "OnClick", EventArgs.Empty);
				Assert.Empty(form.flagsLst.Items);
				Assert.False(form.Controls["button1"].Enabled);
			}
		}
	}
}
