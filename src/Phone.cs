/*
 * Shows a picker dialog that lists each image in imageList1 by its key without extension, next to
 * its icon. Typing in textBox1 rebuilds the list with only the keys that contain the text. Select
 * copies the chosen name into model, sets selectedPhone and closes, so a caller can read both
 * after the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UCGF
{
    public class Phone : Form
    {
        private IContainer components;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ImageList imageList1;
        private TextBox textBox1;
        private PictureBox pictureBox1;
        private Button button1;
        private ColumnHeader columnHeader2;

        public bool selectedPhone = false;
        public Phone()
        {
            InitializeComponent();
            // This needs the columns that InitializeComponent creates. The name column fills the
            // list width left after the icon column, less 20 pixels.
            listView1.Columns[1].Width = listView1.Width - listView1.Columns[0].Width - 20;
            loadPhones();
        }

        public string model = "";
        public void loadPhones()
        {
            listView1.Items.Clear();
            for ( int x = 0; x < imageList1.Images.Count; x++)
            {
                // A key like "C510.png" gives "C510". The first cell stays empty, so column one
                // only shows the icon at index x.
                string[] keyParts = imageList1.Images.Keys[x].Split('.');
                ListViewItem item = new ListViewItem(new string[] { "", keyParts[0] }, x);
                listView1.Items.Add(item);
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            for (int x = 0; x < imageList1.Images.Count; x++)
            {
                // The match ignores case and covers the whole key, extension included. Empty text
                // matches every key.
                if ( imageList1.Images.Keys[x].ToLower().Contains(textBox1.Text.ToLower()) )
                { 
                 string[] keyParts = imageList1.Images.Keys[x].Split('.');
                 ListViewItem item = new ListViewItem(new string[] { "", keyParts[0] }, x);
                 listView1.Items.Add(item);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
           // With no row selected, the dialog stays open and selectedPhone stays false.
           if (listView1.SelectedItems.Count == 0) return;
           model = listView1.SelectedItems[0].SubItems[1].Text;
           selectedPhone = true;
           this.Close();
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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Phone));
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            imageList1 = new ImageList(components);
            textBox1 = new TextBox();
            button1 = new Button();
            pictureBox1 = new PictureBox();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();

            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2 });
            listView1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listView1.FullRowSelect = true;
            listView1.HeaderStyle = ColumnHeaderStyle.None;
            listView1.LargeImageList = imageList1;
            listView1.Location = new Point(3, 38);
            listView1.Name = "listView1";
            listView1.Size = new Size(315, 240);
            listView1.SmallImageList = imageList1;
            listView1.TabIndex = 1;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;

            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            string[] phoneKeys = new string[]
            {
                "C510.png", "C702.png", "C901.png", "C902.png", "C903.png", "C905.png",
                "G502.png", "G705.png",
                "K310.png", "K320.png", "K510.png", "K530.png", "K550.png", "K610.png",
                "K630.png", "K660.png", "K750.png", "K770.png", "K800.png", "K810.png", "K850.png",
                "S500.png", "T650.png", "T700.png", "T707.png", "V630.png", "V640.png",
                "W200.png", "W205.png", "W300.png", "W350.png", "W380.png", "W508.png",
                "W550.png", "W580.png", "W595.png", "W610.png", "W660.png", "W700.png",
                "W705.png", "W710.png", "W715.png", "W760.png", "W800.png", "W830.png",
                "W850.png", "W880.png", "W890.png", "W902.png", "W910.png", "W980.png", "W995.png",
                "Z520.png", "Z530.png", "Z550.png", "Z610.png", "Z710.png", "Z750.png",
                "Z770.png", "Z780.png",
                "J10i2.png", "J20.png", "U10.png", "U100.png", "X5.png"
            };
            for (int i = 0; i < phoneKeys.Length; i++)
            {
                imageList1.Images.SetKeyName(i, phoneKeys[i]);
            }

            textBox1.Location = new Point(25, 12);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(293, 20);
            textBox1.TabIndex = 0;
            textBox1.TextChanged += new EventHandler(textBox1_TextChanged);

            button1.Location = new Point(243, 284);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 3;
            button1.Text = "Select";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);

            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(3, 14);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(16, 16);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(330, 310);
            Controls.Add(button1);
            Controls.Add(pictureBox1);
            Controls.Add(textBox1);
            Controls.Add(listView1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "Phone";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Phone";
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
