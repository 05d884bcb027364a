/*
 * A Windows Forms dialog for entering a tech record: a name, a numeric DBID, a list of flags, and
 * optional fields that each have a checkbox to switch them on. Ticking a checkbox enables its text
 * box. Every TextChanged handler and the flag list's SelectedIndexChanged handler run the same
 * completeness check, which decides whether the OK button (button1) is enabled. KeyPress handlers
 * limit what can be typed: digits only, digits with one dot, or a cost written as a type word
 * followed by an amount. Setting chkedit before the form loads puts Load into edit mode, which
 * locks the flag and cost controls and renames the dialog and its button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Tech_Helper
{
	public class newtech : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// The OK/Save button. It carries DialogResult.OK and starts disabled. Only the
        /// completeness check in the TextChanged and SelectedIndexChanged handlers turns it on.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// A "-" label used as a button to delete the selected flag; label2 is the matching "+"
        /// label that adds one.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox dbidTxt;
        public System.Windows.Forms.TextBox dnameidTxt;
        public System.Windows.Forms.TextBox costrtypeTxt;
        public System.Windows.Forms.TextBox rolloverTxt;
        /// <summary>
        /// The flag list must hold at least one item before OK can be enabled.
        /// </summary>
        public System.Windows.Forms.ListBox flagsLst;
        public System.Windows.Forms.TextBox iconTxt;
        public System.Windows.Forms.TextBox technameTxt;
        public System.Windows.Forms.TextBox rpointsTxt;
        public System.Windows.Forms.CheckBox displayChk;
        public System.Windows.Forms.CheckBox costChk;
        public System.Windows.Forms.CheckBox rolloverChk;
        public System.Windows.Forms.CheckBox iconChk;
        public System.Windows.Forms.CheckBox researchChk;
        /// <summary>
        /// Public label with no text set here and a "Last DBID" tooltip. Being public, its text can
        /// be set from outside the form.
        /// </summary>
        public System.Windows.Forms.Label label3;
        /// <summary>
        /// True while rpointsTxt contains a '.'; costrtypeHasDot does the same for costrtypeTxt.
        /// </summary>
        private bool rpointsHasDot = false;
        private bool costrtypeHasDot = false;
        /// <summary>
        /// Read only by newtech_Load, so it must be true before the form loads for edit mode to
        /// take effect. Load clears it again after use.
        /// </summary>
        public bool chkedit = false;

		/// <summary>
		/// Owns toolTip1 through the container passed to its constructor, so Dispose releases the
		/// tooltip along with it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public newtech()
		{		
			InitializeComponent();
		}

        /// <summary>
        /// Changing Enabled does not raise TextChanged. The OK button state is therefore next
        /// recomputed on the following edit or flag selection, not at the moment this box is
        /// switched on or off.
        /// </summary>
        private void displayChk_CheckedChanged(object sender, System.EventArgs e)
        {
            if (displayChk.Checked == true)
            {
                dnameidTxt.Enabled = true;
            }
            else
            {
                dnameidTxt.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the other four checkboxes, costChk starts enabled. It starts unchecked, so
        /// costrtypeTxt starts disabled.
        /// </summary>
        private void costChk_CheckedChanged(object sender, System.EventArgs e)
        {
            if (costChk.Checked == true)
            {
                costrtypeTxt.Enabled = true;
            }
            else
            {
                costrtypeTxt.Enabled = false;
            }
        }

        private void rolloverChk_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rolloverChk.Checked == true)
            {
                rolloverTxt.Enabled = true;
            }
            else
            {
                rolloverTxt.Enabled = false;
            }
        }

        private void iconChk_CheckedChanged(object sender, System.EventArgs e)
        {
            if (iconChk.Checked == true)
            {
                iconTxt.Enabled = true;
            }
            else
            {
                iconTxt.Enabled = false;
            }
        }

        /// <summary>
        /// In edit mode the four optional checkboxes keep the disabled state set in
        /// InitializeComponent. Only a new entry turns them on here.
        /// </summary>
        private void newtech_Load(object sender, System.EventArgs e)
        {
            if (chkedit == true)
            {
                flagsLst.Enabled = false;
                costChk.Enabled = false;
                costrtypeTxt.Enabled = false;
                label1.Enabled = false;
                label2.Enabled = false;
                this.Text = "Edit Tech";
                this.button1.Text = "Save";
                // Edit mode is used up by this load, so chkedit reads false from here on.
                this.chkedit = false;
            }
            else
            {
                this.iconChk.Enabled = true;
                this.displayChk.Enabled = true;
                this.researchChk.Enabled = true;
                this.rolloverChk.Enabled = true;
            }
        }

        private void label2_Click(object sender, System.EventArgs e)
        {
            // InputBox returns an empty string when the user cancels or enters nothing, so those
            // cases add no flag.
            string flagName = Microsoft.VisualBasic.Interaction.InputBox("Enter Flag Name", "Add New Flag", "", 8, 8);
            if (flagName != "")
            {
                flagsLst.Items.Add(flagName);
                // Resetting to -1 and then 0 makes SelectedIndexChanged fire even when index 0 was
                // already selected. That re-runs the OK check now that the list is no longer
                // empty.
                flagsLst.SelectedIndex = -1;
                flagsLst.SelectedIndex = 0;
            } 
        }

        /// <summary>
        /// Removes the selected flag; with none selected nothing happens. The OK button is then
        /// re-evaluated, so taking out the last flag turns it off.
        /// </summary>
        private void label1_Click(object sender, System.EventArgs e)
        {
            if (flagsLst.SelectedIndex != -1)
            {
                flagsLst.Items.RemoveAt(flagsLst.SelectedIndex);
                flagsLst_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Switches the research points box on or off to match the checkbox.
        /// </summary>
        private void researchChk_CheckedChanged(object sender, System.EventArgs e)
        {
            if (researchChk.Checked == true)
            {
                rpointsTxt.Enabled = true;
            }
            else
            {
                rpointsTxt.Enabled = false;
            }
        }

        /// <summary>
        /// Completeness check, copied in all eight change handlers. Name, DBID and at least one
        /// flag are required. Beyond those, every enabled optional box must also be non-blank.
        /// Because &amp;&amp; binds tighter than ||, each line pairs one box's Enabled with its
        /// emptiness. Example: name "Laser", DBID "12", one flag, research checked and rpointsTxt
        /// empty gives OK disabled. Blank means empty after Trim, so a box still showing its
        /// placeholder text counts as filled.
        /// </summary>
        private void technameTxt_TextChanged(object sender, System.EventArgs e)
        {
            if (technameTxt.Text.Trim().Length == 0 || dbidTxt.Text.Trim().Length == 0 || flagsLst.Items.Count == 0)
            {
                this.button1.Enabled = false;
            }
            else
            {
                if (dnameidTxt.Enabled == true && dnameidTxt.Text.Trim().Length == 0 || 
                    rpointsTxt.Enabled == true && rpointsTxt.Text.Trim().Length == 0 || 
                    costrtypeTxt.Enabled == true && costrtypeTxt.Text.Trim().Length == 0 ||
                    rolloverTxt.Enabled == true && rolloverTxt.Text.Trim().Length == 0 ||
                    iconTxt.Enabled == true && iconTxt.Text.Trim().Length == 0)
                {
                    this.button1.Enabled = false;
                }
                else
                {
                    this.button1.Enabled = true;
                }            
            }
        }

        /// <summary>
        /// Same check as technameTxt_TextChanged. Any change to the rule has to be repeated in
        /// every copy.
        /// </summary>
        private void dbidTxt_TextChanged(object sender, System.EventArgs e)
        {
            if (technameTxt.Text.Trim().Length == 0 || dbidTxt.Text.Trim().Length == 0 || flagsLst.Items.Count == 0)
            {
                this.button1.Enabled = false;
            }
            else
            {
                if (dnameidTxt.Enabled == true && dnameidTxt.Text.Trim().Length == 0 ||
                    rpointsTxt.Enabled == true && rpointsTxt.Text.Trim().Length == 0 ||
                    costrtypeTxt.Enabled == true && costrtypeTxt.Text.Trim().Length == 0 ||
                    rolloverTxt.Enabled == true && rolloverTxt.Text.Trim().Length == 0 ||
                    iconTxt.Enabled == true && iconTxt.Text.Trim().Length == 0)
                {
                    this.button1.Enabled = false;
                }
                else
                {
                    this.button1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same completeness check, run when the display name ID changes.
        /// </summary>
        private void dnameidTxt_TextChanged(object sender, System.EventArgs e)
        {
            if (technameTxt.Text.Trim().Length == 0 || dbidTxt.Text.Trim().Length == 0 || flagsLst.Items.Count == 0)
            {
                this.button1.Enabled = false;
            }
            else
            {
                if (dnameidTxt.Enabled == true && dnameidTxt.Text.Trim().Length == 0 ||
                    rpointsTxt.Enabled == true && rpointsTxt.Text.Trim().Length == 0 ||
                    costrtypeTxt.Enabled == true && costrtypeTxt.Text.Trim().Length == 0 ||
                    rolloverTxt.Enabled == true && rolloverTxt.Text.Trim().Length == 0 ||
                    iconTxt.Enabled == true && iconTxt.Text.Trim().Length == 0)
                {
                    this.button1.Enabled = false;
                }
                else
                {
                    this.button1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same completeness check, followed by the dot tracking that rpointsTxt_KeyPress reads.
        /// </summary>
        private void rpointsTxt_TextChanged(object sender, System.EventArgs e)
        {
            if (technameTxt.Text.Trim().Length == 0 || dbidTxt.Text.Trim().Length == 0 || flagsLst.Items.Count == 0)
            {
                this.button1.Enabled = false;
            }
            else
            {
                if (dnameidTxt.Enabled == true && dnameidTxt.Text.Trim().Length == 0 ||
                    rpointsTxt.Enabled == true && rpointsTxt.Text.Trim().Length == 0 ||
                    costrtypeTxt.Enabled == true && costrtypeTxt.Text.Trim().Length == 0 ||
                    rolloverTxt.Enabled == true && rolloverTxt.Text.Trim().Length == 0 ||
                    iconTxt.Enabled == true && iconTxt.Text.Trim().Length == 0)
                {
                    this.button1.Enabled = false;
                }
                else
                {
                    this.button1.Enabled = true;
                }
            }
            // Recomputed from the whole text after every change, including changes made through
            // Text. Deleting the dot therefore clears the flag.
            if (rpointsTxt.Text.Contains("."))
            {
                rpointsHasDot = true;
            }
            else
            {
                rpointsHasDot = false;
            }
        }

        /// <summary>
        /// Same completeness check, followed by dot tracking for the amount part of the cost.
        /// </summary>
        private void costrtypeTxt_TextChanged(object sender, System.EventArgs e)
        {
            if (technameTxt.Text.Trim().Length == 0 || dbidTxt.Text.Trim().Length == 0 || flagsLst.Items.Count == 0)
            {
                this.button1.Enabled = false;
            }
            else
            {
                if (dnameidTxt.Enabled == true && dnameidTxt.Text.Trim().Length == 0 ||
                    rpointsTxt.Enabled == true && rpointsTxt.Text.Trim().Length == 0 ||
                    costrtypeTxt.Enabled == true && costrtypeTxt.Text.Trim().Length == 0 ||
                    rolloverTxt.Enabled == true && rolloverTxt.Text.Trim().Length == 0 ||
                    iconTxt.Enabled == true && iconTxt.Text.Trim().Length == 0)
                {
                    this.button1.Enabled = false;
                }
                else
                {
                    this.button1.Enabled = true;
                }
            }
            if (costrtypeTxt.Text.Contains("."))
            {
                costrtypeHasDot = true;
            }
            else
            {
                costrtypeHasDot = false;
            }
        }

        /// <summary>
        /// Same completeness check, run when the rollover text ID changes.
        /// </summary>
        private void rolloverTxt_TextChanged(object sender, System.EventArgs e)
        {
            if (technameTxt.Text.Trim().Length == 0 || dbidTxt.Text.Trim().Length == 0 || flagsLst.Items.Count == 0)
            {
                this.button1.Enabled = false;
            }
            else
            {
                if (dnameidTxt.Enabled == true && dnameidTxt.Text.Trim().Length == 0 ||
                    rpointsTxt.Enabled == true && rpointsTxt.Text.Trim().Length == 0 ||
                    costrtypeTxt.Enabled == true && costrtypeTxt.Text.Trim().Length == 0 ||
                    rolloverTxt.Enabled == true && rolloverTxt.Text.Trim().Length == 0 ||
                    iconTxt.Enabled == true && iconTxt.Text.Trim().Length == 0)
                {
                    this.button1.Enabled = false;
                }
                else
                {
                    this.button1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same completeness check. iconTxt has no KeyPress filter, so any text is accepted here.
        /// </summary>
        private void iconTxt_TextChanged(object sender, System.EventArgs e)
        {
            if (technameTxt.Text.Trim().Length == 0 || dbidTxt.Text.Trim().Length == 0 || flagsLst.Items.Count == 0)
            {
                this.button1.Enabled = false;
            }
            else
            {
                if (dnameidTxt.Enabled == true && dnameidTxt.Text.Trim().Length == 0 ||
                    rpointsTxt.Enabled == true && rpointsTxt.Text.Trim().Length == 0 ||
                    costrtypeTxt.Enabled == true && costrtypeTxt.Text.Trim().Length == 0 ||
                    rolloverTxt.Enabled == true && rolloverTxt.Text.Trim().Length == 0 ||
                    iconTxt.Enabled == true && iconTxt.Text.Trim().Length == 0)
                {
                    this.button1.Enabled = false;
                }
                else
                {
                    this.button1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same completeness check. label1_Click also calls this handler directly after removing a
        /// flag.
        /// </summary>
        private void flagsLst_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (technameTxt.Text.Trim().Length == 0 || dbidTxt.Text.Trim().Length == 0 || flagsLst.Items.Count == 0)
            {
                this.button1.Enabled = false;
            }
            else
            {
                if (dnameidTxt.Enabled == true && dnameidTxt.Text.Trim().Length == 0 ||
                    rpointsTxt.Enabled == true && rpointsTxt.Text.Trim().Length == 0 ||
                    costrtypeTxt.Enabled == true && costrtypeTxt.Text.Trim().Length == 0 ||
                    rolloverTxt.Enabled == true && rolloverTxt.Text.Trim().Length == 0 ||
                    iconTxt.Enabled == true && iconTxt.Text.Trim().Length == 0)
                {
                    this.button1.Enabled = false;
                }
                else
                {
                    this.button1.Enabled = true;
                }
            }
        }

        private void dbidTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character code 8 is backspace. It is let through so digits can still be deleted.
            if (e.KeyChar != Convert.ToChar(8))
            {
                // Setting Handled drops the keystroke. Char.IsNumber accepts any Unicode number
                // character, not only 0 to 9. Only typed keys reach this handler; text set through
                // Text does not raise KeyPress.
                if (!Char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clears the placeholder text on first focus. The match is exact, so text the user has
        /// edited is kept. Clear raises TextChanged, which re-runs the OK check with the box now
        /// empty.
        /// </summary>
        private void dnameidTxt_Enter(object sender, System.EventArgs e)
        {
            if (dnameidTxt.Text == "DisplayNameID")
            {
                dnameidTxt.Clear();
            }
        }

        private void dbidTxt_Enter(object sender, System.EventArgs e)
        {
            // Clears the DBID placeholder on focus, the same way dnameidTxt_Enter does.
            if (dbidTxt.Text == "DBID")
            {
                dbidTxt.Clear();
            }
        }

        private void technameTxt_Enter(object sender, System.EventArgs e)
        {
            // technameTxt has no KeyPress filter, so once the placeholder is gone any characters
            // can be typed.
            if (technameTxt.Text == "Tech Name")
            {
                technameTxt.Clear();
            }
        }

        private void rpointsTxt_Enter(object sender, System.EventArgs e)
        {
            if (rpointsTxt.Text == "Research Points")
            {
                rpointsTxt.Clear();
            }
        }

        private void costrtypeTxt_Enter(object sender, System.EventArgs e)
        {
            // Clearing matters here because the placeholder contains '-', and
            // costrtypeTxt_KeyPress treats a '-' in the text as the switch into amount entry.
            if (costrtypeTxt.Text == "Cost (Type-Amount)")
            {
                costrtypeTxt.Clear();
            }
        }

        private void rolloverTxt_Enter(object sender, System.EventArgs e)
        {
            if (rolloverTxt.Text == "RolloverTextID")
            {
                rolloverTxt.Clear();
            }
        }

        private void iconTxt_Enter(object sender, System.EventArgs e)
        {
            if (iconTxt.Text == "Icon Path")
            {
                iconTxt.Clear();
            }
        }

        /// <summary>
        /// Digits and backspace only, the same filter as dbidTxt_KeyPress.
        /// </summary>
        private void dnameidTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(8))
            {
                if (!Char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }            
            }
        }

        /// <summary>
        /// Like the digit-only filter but lets one '.' through. rpointsHasDot is refreshed in
        /// rpointsTxt_TextChanged after every change, so deleting the dot allows a new one.
        /// </summary>
        private void rpointsTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(8))
            {
                // A dot is accepted only while rpointsHasDot is false. Every other non-digit key
                // is dropped.
                if (e.KeyChar == '.')
                {
                    if (rpointsHasDot)
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsNumber(e.KeyChar))
                    {
                        e.Handled = true;
                    }            
                }
            }
        }

        /// <summary>
        /// Digits and backspace only.
        /// </summary>
        private void rolloverTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(8))
            {
                if (!Char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }            
            }
        }

        /// <summary>
        /// Works in two phases keyed on whether the text contains '-'. Before the dash, s, g, f or
        /// w (either case) replace the whole text with Ships, Gold, Food or Wood, and any other key
        /// passes unfiltered, '-' included. After the dash, only digits and one dot are accepted.
        /// Example: press 'g' to get "Gold", type '-', then "12.5", giving "Gold-12.5".
        /// </summary>
        private void costrtypeTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(8))
            {
                if (costrtypeTxt.Text.Contains("-"))
                {
                    if (e.KeyChar == '.')
                    {
                        // costrtypeHasDot mirrors whether the box already holds a '.', set by
                        // costrtypeTxt_TextChanged; a second '.' is rejected, so "Gold-12.5" can
                        // be typed but "Gold-1.2.5" cannot.
                        if (costrtypeHasDot)
                            e.Handled = true;
                    }
                    else
                    {
                        if (!Char.IsNumber(e.KeyChar))
                        {
                            e.Handled = true;
                        }    
                    }
                }
                else
                {
                    if (e.KeyChar == 's' || e.KeyChar == 'S')
                    {
                        // Assigning Text raises TextChanged, which refreshes costrtypeHasDot and
                        // the OK check.
                        costrtypeTxt.Text = "Ships";
                        // Moving the caret to the end means the next typed character, such as '-',
                        // is appended after the word.
                        costrtypeTxt.SelectionStart = "Ships".Length;
                        // Handled stops the pressed letter from also being inserted after the
                        // replacement word. Pressing another shortcut letter before the dash swaps
                        // the word again.
                        e.Handled = true;
                    }
                    else if (e.KeyChar == 'g' || e.KeyChar == 'G')
                    {
                        costrtypeTxt.Text = "Gold";
                        costrtypeTxt.SelectionStart = "Gold".Length;
                        e.Handled = true;
                    }
                    else if (e.KeyChar == 'f' || e.KeyChar == 'F')
                    {
                        costrtypeTxt.Text = "Food";
                        costrtypeTxt.SelectionStart = "Food".Length;
                        e.Handled = true;
                    }
                    else if (e.KeyChar == 'w' || e.KeyChar == 'W')
                    {
                        costrtypeTxt.Text = "Wood";
                        costrtypeTxt.SelectionStart = "Wood".Length;
                        e.Handled = true;
                    }
                }
            }
        }

		/// <summary>
		/// Releases components, which holds the tooltip, only when disposing is true, then lets the
		/// base Form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the controls, each with its placeholder text and tooltip. The optional text boxes
		/// and four of the checkboxes start disabled, while costChk starts enabled. button1 starts
		/// disabled with DialogResult.OK, and button2 returns Cancel. Tab indexes follow the
		/// top-to-bottom layout. The window is a fixed tool window that does not appear in the
		/// taskbar.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.displayChk = new System.Windows.Forms.CheckBox();
            this.dbidTxt = new System.Windows.Forms.TextBox();
            this.dnameidTxt = new System.Windows.Forms.TextBox();
            this.costrtypeTxt = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rolloverTxt = new System.Windows.Forms.TextBox();
            this.flagsLst = new System.Windows.Forms.ListBox();
            this.iconTxt = new System.Windows.Forms.TextBox();
            this.technameTxt = new System.Windows.Forms.TextBox();
            this.rpointsTxt = new System.Windows.Forms.TextBox();
            this.costChk = new System.Windows.Forms.CheckBox();
            this.rolloverChk = new System.Windows.Forms.CheckBox();
            this.iconChk = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.researchChk = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // displayChk
            // 
            this.displayChk.AutoSize = true;
            this.displayChk.Enabled = false;
            this.displayChk.Location = new System.Drawing.Point(12, 67);
            this.displayChk.Name = "displayChk";
            this.displayChk.Size = new System.Drawing.Size(15, 14);
            this.displayChk.TabIndex = 2;
            this.displayChk.UseVisualStyleBackColor = true;
            this.displayChk.CheckedChanged += new System.EventHandler(this.displayChk_CheckedChanged);
            // 
            // dbidTxt
            // 
            this.dbidTxt.Location = new System.Drawing.Point(33, 38);
            this.dbidTxt.Name = "dbidTxt";
            this.dbidTxt.Size = new System.Drawing.Size(247, 20);
            this.dbidTxt.TabIndex = 1;
            this.dbidTxt.Text = "DBID";
            this.toolTip1.SetToolTip(this.dbidTxt, "DBID");
            this.dbidTxt.Enter += new System.EventHandler(this.dbidTxt_Enter);
            this.dbidTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dbidTxt_KeyPress);
            this.dbidTxt.TextChanged += new System.EventHandler(this.dbidTxt_TextChanged);
            // 
            // dnameidTxt
            // 
            this.dnameidTxt.Enabled = false;
            this.dnameidTxt.Location = new System.Drawing.Point(33, 64);
            this.dnameidTxt.Name = "dnameidTxt";
            this.dnameidTxt.Size = new System.Drawing.Size(247, 20);
            this.dnameidTxt.TabIndex = 3;
            this.dnameidTxt.Text = "DisplayNameID";
            this.toolTip1.SetToolTip(this.dnameidTxt, "DisplayNameID");
            this.dnameidTxt.Enter += new System.EventHandler(this.dnameidTxt_Enter);
            this.dnameidTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dnameidTxt_KeyPress);
            this.dnameidTxt.TextChanged += new System.EventHandler(this.dnameidTxt_TextChanged);
            // 
            // costrtypeTxt
            // 
            this.costrtypeTxt.Enabled = false;
            this.costrtypeTxt.Location = new System.Drawing.Point(33, 116);
            this.costrtypeTxt.Name = "costrtypeTxt";
            this.costrtypeTxt.Size = new System.Drawing.Size(247, 20);
            this.costrtypeTxt.TabIndex = 7;
            this.costrtypeTxt.Text = "Cost (Type-Amount)";
            this.toolTip1.SetToolTip(this.costrtypeTxt, "Cost (Type-Amount)");
            this.costrtypeTxt.Enter += new System.EventHandler(this.costrtypeTxt_Enter);
            this.costrtypeTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costrtypeTxt_KeyPress);
            this.costrtypeTxt.TextChanged += new System.EventHandler(this.costrtypeTxt_TextChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 5;
            this.toolTip1.ReshowDelay = 5;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 234);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.label1, "Delete Flag");
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 214);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "+";
            this.toolTip1.SetToolTip(this.label2, "Add Flag");
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // rolloverTxt
            // 
            this.rolloverTxt.Enabled = false;
            this.rolloverTxt.Location = new System.Drawing.Point(33, 142);
            this.rolloverTxt.Name = "rolloverTxt";
            this.rolloverTxt.Size = new System.Drawing.Size(247, 20);
            this.rolloverTxt.TabIndex = 9;
            this.rolloverTxt.Text = "RolloverTextID";
            this.toolTip1.SetToolTip(this.rolloverTxt, "RolloverTextID");
            this.rolloverTxt.Enter += new System.EventHandler(this.rolloverTxt_Enter);
            this.rolloverTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rolloverTxt_KeyPress);
            this.rolloverTxt.TextChanged += new System.EventHandler(this.rolloverTxt_TextChanged);
            // 
            // flagsLst
            // 
            this.flagsLst.FormattingEnabled = true;
            this.flagsLst.Location = new System.Drawing.Point(33, 194);
            this.flagsLst.Name = "flagsLst";
            this.flagsLst.Size = new System.Drawing.Size(247, 95);
            this.flagsLst.TabIndex = 14;
            this.toolTip1.SetToolTip(this.flagsLst, "Flag(s)");
            this.flagsLst.SelectedIndexChanged += new System.EventHandler(this.flagsLst_SelectedIndexChanged);
            // 
            // iconTxt
            // 
            this.iconTxt.Enabled = false;
            this.iconTxt.Location = new System.Drawing.Point(33, 168);
            this.iconTxt.Name = "iconTxt";
            this.iconTxt.Size = new System.Drawing.Size(247, 20);
            this.iconTxt.TabIndex = 11;
            this.iconTxt.Text = "Icon Path";
            this.toolTip1.SetToolTip(this.iconTxt, "Icon Path");
            this.iconTxt.Enter += new System.EventHandler(this.iconTxt_Enter);
            this.iconTxt.TextChanged += new System.EventHandler(this.iconTxt_TextChanged);
            // 
            // technameTxt
            // 
            this.technameTxt.Location = new System.Drawing.Point(33, 12);
            this.technameTxt.Name = "technameTxt";
            this.technameTxt.Size = new System.Drawing.Size(247, 20);
            this.technameTxt.TabIndex = 0;
            this.technameTxt.Text = "Tech Name";
            this.toolTip1.SetToolTip(this.technameTxt, "Tech Name");
            this.technameTxt.Enter += new System.EventHandler(this.technameTxt_Enter);
            this.technameTxt.TextChanged += new System.EventHandler(this.technameTxt_TextChanged);
            // 
            // rpointsTxt
            // 
            this.rpointsTxt.Enabled = false;
            this.rpointsTxt.Location = new System.Drawing.Point(33, 90);
            this.rpointsTxt.Name = "rpointsTxt";
            this.rpointsTxt.Size = new System.Drawing.Size(247, 20);
            this.rpointsTxt.TabIndex = 5;
            this.rpointsTxt.Text = "Research Points";
            this.toolTip1.SetToolTip(this.rpointsTxt, "Research Points");
            this.rpointsTxt.Enter += new System.EventHandler(this.rpointsTxt_Enter);
            this.rpointsTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rpointsTxt_KeyPress);
            this.rpointsTxt.TextChanged += new System.EventHandler(this.rpointsTxt_TextChanged);
            // 
            // costChk
            // 
            this.costChk.AutoSize = true;
            this.costChk.Location = new System.Drawing.Point(12, 119);
            this.costChk.Name = "costChk";
            this.costChk.Size = new System.Drawing.Size(15, 14);
            this.costChk.TabIndex = 6;
            this.costChk.UseVisualStyleBackColor = true;
            this.costChk.CheckedChanged += new System.EventHandler(this.costChk_CheckedChanged);
            // 
            // rolloverChk
            // 
            this.rolloverChk.AutoSize = true;
            this.rolloverChk.Enabled = false;
            this.rolloverChk.Location = new System.Drawing.Point(12, 145);
            this.rolloverChk.Name = "rolloverChk";
            this.rolloverChk.Size = new System.Drawing.Size(15, 14);
            this.rolloverChk.TabIndex = 8;
            this.rolloverChk.UseVisualStyleBackColor = true;
            this.rolloverChk.CheckedChanged += new System.EventHandler(this.rolloverChk_CheckedChanged);
            // 
            // iconChk
            // 
            this.iconChk.AutoSize = true;
            this.iconChk.Enabled = false;
            this.iconChk.Location = new System.Drawing.Point(12, 171);
            this.iconChk.Name = "iconChk";
            this.iconChk.Size = new System.Drawing.Size(15, 14);
            this.iconChk.TabIndex = 10;
            this.iconChk.UseVisualStyleBackColor = true;
            this.iconChk.CheckedChanged += new System.EventHandler(this.iconChk_CheckedChanged);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(33, 295);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(114, 295);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 16;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // researchChk
            // 
            this.researchChk.AutoSize = true;
            this.researchChk.Enabled = false;
            this.researchChk.Location = new System.Drawing.Point(12, 93);
            this.researchChk.Name = "researchChk";
            this.researchChk.Size = new System.Drawing.Size(15, 14);
            this.researchChk.TabIndex = 4;
            this.researchChk.UseVisualStyleBackColor = true;
            this.researchChk.CheckedChanged += new System.EventHandler(this.researchChk_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(195, 297);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 0;
            this.toolTip1.SetToolTip(this.label3, "Last DBID");
            // 
            // newtech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 323);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.researchChk);
            this.Controls.Add(this.rpointsTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.technameTxt);
            this.Controls.Add(this.iconChk);
            this.Controls.Add(this.rolloverChk);
            this.Controls.Add(this.costChk);
            this.Controls.Add(this.iconTxt);
            this.Controls.Add(this.flagsLst);
            this.Controls.Add(this.rolloverTxt);
            this.Controls.Add(this.costrtypeTxt);
            this.Controls.Add(this.dnameidTxt);
            this.Controls.Add(this.dbidTxt);
            this.Controls.Add(this.displayChk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "newtech";
            this.ShowInTaskbar = false;
            this.Text = "Add New Tech";
            this.Load += new System.EventHandler(this.newtech_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
