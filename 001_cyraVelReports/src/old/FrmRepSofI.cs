/*
 * Builds the statement-of-income options dialog entirely in code. AddGroup stacks each radio set
 * in its own GroupBox down the left, and check boxes for the CheckBox-marked properties declared
 * by RoSofI fill a column at x=220. OK and Cancel go below the taller of the two columns. Once
 * every control exists, BindingForm binds them to a fresh RoSofI; then the Text format and the
 * option's current layout are checked. OK writes the controls back into that same RoSofI, which
 * the caller reads from SofIOptions.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Options form of the statement of income. It creates the options for the current client: the
    /// layout, one check box per annexure and choice of RoSofI, and the output format. After OK the
    /// caller takes them from SofIOptions.
    /// </summary>
    public class FrmRepSofI : System.Windows.Forms.Form
    {
        iClientInterface mClientInterface = null;
        RoSofI mSofIOptions = null;
        BindingForm mBindingForm = new BindingForm(typeof(RoSofI));

        /// <summary>
        /// Each entry names a radio button (rbOutputFormat plus the entry) and is also read back as
        /// an eReportOutputFormat on OK. The constructor checks the Text button by default.
        /// </summary>
        static readonly string[] OutputFormats = { "Text", "ODT", "Excel_Csv" };
        /// <summary>One name per layout, though a layout may have several.</summary>
        static readonly string[] Styles = Array.ConvertAll((eSofIMode[])Enum.GetValues(typeof(eSofIMode)), m => m.ToString()).Distinct().ToArray();

        public FrmRepSofI(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mSofIOptions = new RoSofI(mClientInterface.DataManager.CurrentClient, true);

            Text = "Statement of Income";
            // Each radio group in its own box, so choosing a layout leaves the format checked.
            GroupBox lStyles = AddGroup("Layout", 10, Styles, "rbSofI_Style");
            GroupBox lFormats = AddGroup("Output Format", lStyles.Bottom + 10, OutputFormats, "rbOutputFormat");
            int lTop = lFormats.Bottom;

            // Despite its name, lRight holds the next top of the right-hand column. Three check
            // boxes sit at 10, 32 and 54, which leaves it at 76.
            int lRight = 10;
            foreach (PropertyInfo lProp in typeof(RoSofI).GetProperties())
            {
                // Inherited properties are skipped, so only options that RoSofI itself declares
                // get a box.
                if (Attribute.IsDefined(lProp, typeof(CheckBoxAttribute)) && lProp.DeclaringType == typeof(RoSofI))
                {
                    CheckBox lCheck = new CheckBox();
                    lCheck.Name = "cbx" + lProp.Name;
                    lCheck.Text = lProp.Name;
                    lCheck.SetBounds(220, lRight, 220, 20);
                    Controls.Add(lCheck);
                    lRight += 22;
                }
            }

            Button lOk = new Button();
            lOk.Text = "OK";
            // Below the taller column: a left column ending at 150 with lRight at 76 puts the
            // buttons at 160.
            lOk.SetBounds(10, Math.Max(lTop, lRight) + 10, 75, 23);
            lOk.Click += new EventHandler(ClickBtnOk);
            Button lCancel = new Button();
            lCancel.Text = "Cancel";
            lCancel.DialogResult = DialogResult.Cancel;
            lCancel.SetBounds(95, lOk.Top, 75, 23);
            Controls.Add(lOk);
            Controls.Add(lCancel);
            AcceptButton = lOk;
            CancelButton = lCancel;
            ClientSize = new Size(450, lOk.Bottom + 10);

            mBindingForm.Bind(this, mSofIOptions);
            ((RadioButton)WinFormsUtils.FindControl("rbOutputFormatText", this)).Checked = true;
            RadioButton lStyle = WinFormsUtils.FindControl("rbSofI_Style" + mSofIOptions.SofI_Style, this) as RadioButton;
            if (lStyle != null) lStyle.Checked = true;
        }

        public RoSofI SofIOptions
        {
            get { return mSofIOptions; }
        }

        /// <summary>
        /// Radios are placed 22 px apart from y=20 and the box is sized to fit them. Three names
        /// give tops of 20, 42 and 64 and a height of 91. The box is returned so the caller can
        /// place the next one from its Bottom.
        /// </summary>
        private GroupBox AddGroup(string pText, int pTop, string[] pNames, string pPrefix)
        {
            GroupBox lGroup = new GroupBox();
            lGroup.Text = pText;
            int lTop = 20;
            foreach (string lName in pNames)
            {
                RadioButton lRadio = new RadioButton();
                lRadio.Name = pPrefix + lName;
                lRadio.Text = lName;
                lRadio.SetBounds(10, lTop, 180, 20);
                lGroup.Controls.Add(lRadio);
                lTop += 22;
            }
            lGroup.SetBounds(10, pTop, 200, lTop + 5);
            Controls.Add(lGroup);
            return lGroup;
        }

        private void ClickBtnOk(object sender, EventArgs e)
        {
            // The radio values are assigned after WriteValue, so they are what the options end up
            // holding for style and format.
            mBindingForm.WriteValue(this, mSofIOptions);
            mSofIOptions.SofI_Style = WinFormsUtils.GetCheckedRadioValue<eSofIMode>(this, "SofI_Style", Styles);
            mSofIOptions.OutputFormat = WinFormsUtils.GetCheckedRadioValue<eReportOutputFormat>(this, "OutputFormat", OutputFormats);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
