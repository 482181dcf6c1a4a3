/*
 * Shows a dialog where a region chosen from a drop-down lists that region's languages. Both the
 * drop-down and the list come from parsing languageData. fillCombobox adds the text before the
 * colon of each line, and the selection handler finds the matching line and splits the text after
 * the colon on hyphens. The constructor must create the controls before filling the combo box, and
 * selecting the first entry fills the list at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UCGF
{
    public class RegionInfo : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private ComboBox comboBox1;
        private ListBox listBox1;

        public RegionInfo()
        {
            InitializeComponent();
            fillCombobox();
        }
        /// <summary>
        /// Holds one region per line as "NAME: lang - lang", ended by a newline. The final newline
        /// leaves an empty last piece after splitting.
        /// </summary>
        public string languageData = "ADRIATIC: English - Albanian - Bulgarian - Croatian - French - German - Greek - Italian - Romanian - Russian\n" +
"AMERICA: English - Brazilian Portuguese - Canadian French - Dutch - French - Latin American Spanish - Spanish\n" +
"APAC-ANZ: English - Dutch - French - German - Malay - Indonesian-Bahasar - Philippine-Tagalog - Thai - Vietnamese - Chinese simplified\n" +
"BALTIC: English - Estonian - Latvian - Lithuanian - Russian\n" +
"C-ASIA: English - Arabic - Azerbaijan - Persian-Farsi - Kazakhstan - Russian - Turkish - Ukrainian\n" +
"CENTRAL-EUROPE: English - Bosnia and Herzegovina  - Croatian - German - Czech - Hungarian - Polish - Serbian - Slovakian - Slovenian\n" +
"CHINA: English - Chinese simplified\n" +
"FRANCE: English - French\n" +
"HONG-KONG: English - Hong Kong\n" +
"ISRAEL: English - Arabic - Azerbaijan - Persian-Farsi - French - Philippine-Tagalog - Hebrew - Hindi - Russian\n" +
"JAMAICA: English - Brazilian Portuguese - Dutch - French - Spanish\n" +
"NORDIC: English - Albanian - Arabic - Croatian - Danish - Finnish - Icelandic - Norwegian - Swedish - Turkish\n" +
"RUSSIA: English - Russian\n" +
"S-ASIA-LEVAN: English - Arabic - Azerbaijan - Bengali - Persian-Farsi - French - Philippine-Tagalog - Hebrew - Hindi - Russian\n" +
"S-CENTR-AFR: English - Arabic - Dutch - Persian-Farsi - French - Hausa - German - Igbo - Sesotho - Yoruba - Zulu - Portuguese\n" +
"S-E-EUROPE: English - Albanian - Bulgarian - Croatian - Greek - Hungarian - Macedonian - Romanian - Russian - Serbian\n" +
"TAIWAN: English - Taiwan\n" +
"WESTERN-EUROPE: English - Basque - Catalan - Dutch - French - Greenland  - German - Portuguese - Spanish - Turkish\n" +
"T-MOB-INT:\tEnglish - Croatian - Czech - Dutch - German - Hungarian - Macedonian - Polish - Slovakian - Turkish\n" +
"VFE-LIVE-A: English - Basque - Catalan - Dutch - French - Greenland - German - Italian - Portuguese - Spanish\n" +
"VFE-LIVE-B: English - Bulgarian - Croatian - Czech - German - Greek - Hungarian - Slovenian - Romanian\n" +
"TELEFONICA: English - Basque - Catalan - French - Greenland - Portuguese - Spanish\n" +
"ORANGE-CH-SI: English - French - Italian - German\n" +
"ORANGE-SIGN: English - Basque - Catalan - Dutch - French - Greenland - German - Polish - Romanian - Slovakian - Spanish\n" +
"HUTCH-WORLD (3): English - Danish - German - Italian - Swedish\n";

        public void fillCombobox()
        {
            string[] lines = languageData.Split('\n');
            foreach ( string l in lines )
            {
               // Drops the empty piece after the last newline, along with any line of three
               // characters or fewer.
               if ( l.Length > 3) { 
                  string[] data = l.Split(':');
                  comboBox1.Items.Add(data[0]);
                }
            }
            // Setting this fires comboBox1_SelectedIndexChanged, since InitializeComponent
            // attaches the handler, so the list starts with the first region's languages.
            comboBox1.SelectedIndex = 0;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            string[] lines = languageData.Split('\n');
            string selectedLanguages = "";
            foreach ( string l in lines )
            {
               // Takes the first line, top to bottom, whose text contains the selected name
               // anywhere. If none does, selectedLanguages stays empty and the list gets one empty
               // item.
               if ( l.Contains(comboBox1.Text) ) {
                  string[] data = l.Split(':');
                  selectedLanguages = data[1];
                  break;
                }
            }
            // Items keep their surrounding spaces: " English - French" yields " English " and "
            // French".
            foreach (string l in selectedLanguages.Split('-')) listBox1.Items.Add(l);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            comboBox1 = new ComboBox();
            listBox1 = new ListBox();
            SuspendLayout();

            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(12, 12);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(248, 21);
            comboBox1.TabIndex = 0;
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);

            listBox1.FormattingEnabled = true;
            listBox1.Location = new Point(12, 39);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(248, 225);
            listBox1.TabIndex = 1;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(277, 276);
            Controls.Add(listBox1);
            Controls.Add(comboBox1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "RegionInfo";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "RegionInfo";
            ResumeLayout(false);
        }
    }
}
