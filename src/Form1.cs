/*
 * Shows a small fixed-size window whose first button opens a Phone dialog and, when that dialog
 * reports a selection, copies its model into a read-only text box. The second button opens a
 * RegionInfo dialog and takes nothing back from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UCGF
{
    /// <summary>
    /// The main window: opens the phone and region dialogs and shows the phone picked last.
    /// </summary>
    public class Form1 : Form
    {
        private IContainer components;
        private Button button1;
        private TextBox textBox1;
        private Button button2;

        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (Phone phone = new Phone())
            {
                // ShowDialog blocks until the dialog closes, so its fields are read in their final
                // state, before the using block disposes it.
                phone.ShowDialog(this);
                // A dialog closed without Select leaves the shown model as it was.
                if (phone.selectedPhone) textBox1.Text = phone.model;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            using (RegionInfo region = new RegionInfo())
            {
                region.ShowDialog(this);
            }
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
            button1 = new Button();
            textBox1 = new TextBox();
            button2 = new Button();
            SuspendLayout();

            button1.Location = new Point(12, 12);
            button1.Name = "button1";
            button1.Size = new Size(100, 23);
            button1.TabIndex = 0;
            button1.Text = "Select Phone";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);

            textBox1.Location = new Point(118, 14);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(150, 20);
            textBox1.TabIndex = 1;

            button2.Location = new Point(12, 41);
            button2.Name = "button2";
            button2.Size = new Size(100, 23);
            button2.TabIndex = 2;
            button2.Text = "Region Info";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(280, 76);
            Controls.Add(button2);
            Controls.Add(textBox1);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "UCGF";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
