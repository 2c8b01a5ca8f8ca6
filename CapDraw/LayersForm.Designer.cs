namespace CapDraw
{
    partial class LayersForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown leftnum;
        private System.Windows.Forms.NumericUpDown topnum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown widthnum;
        private System.Windows.Forms.NumericUpDown heightnum;
        private System.Windows.Forms.NumericUpDown linenum;
        private System.Windows.Forms.Label labelLineWidth;
        private System.Windows.Forms.FontDialog layerFont;
        private System.Windows.Forms.ColorDialog layerColor;
        private System.Windows.Forms.PictureBox colorBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown OpacityUpDown;
        private System.Windows.Forms.Label LabelOpacity;
        private System.Windows.Forms.TextBox LayerTextBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayersForm));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.leftnum = new System.Windows.Forms.NumericUpDown();
            this.topnum = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.widthnum = new System.Windows.Forms.NumericUpDown();
            this.heightnum = new System.Windows.Forms.NumericUpDown();
            this.linenum = new System.Windows.Forms.NumericUpDown();
            this.labelLineWidth = new System.Windows.Forms.Label();
            this.layerFont = new System.Windows.Forms.FontDialog();
            this.layerColor = new System.Windows.Forms.ColorDialog();
            this.colorBox = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonFont = new System.Windows.Forms.Button();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpacityUpDown = new System.Windows.Forms.NumericUpDown();
            this.LabelOpacity = new System.Windows.Forms.Label();
            this.LayerTextBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linenum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBox)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpacityUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(176, 316);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(118, 26);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(194, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Left:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Top:";
            // 
            // leftnum
            // 
            this.leftnum.Location = new System.Drawing.Point(258, 13);
            this.leftnum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.leftnum.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.leftnum.Name = "leftnum";
            this.leftnum.Size = new System.Drawing.Size(80, 20);
            this.leftnum.TabIndex = 3;
            this.leftnum.ValueChanged += new System.EventHandler(this.leftnum_ValueChanged);
            // 
            // topnum
            // 
            this.topnum.Location = new System.Drawing.Point(258, 39);
            this.topnum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.topnum.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.topnum.Name = "topnum";
            this.topnum.Size = new System.Drawing.Size(80, 20);
            this.topnum.TabIndex = 4;
            this.topnum.ValueChanged += new System.EventHandler(this.topnum_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(194, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Width:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(194, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Height:";
            // 
            // widthnum
            // 
            this.widthnum.Location = new System.Drawing.Point(258, 65);
            this.widthnum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.widthnum.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.widthnum.Name = "widthnum";
            this.widthnum.Size = new System.Drawing.Size(80, 20);
            this.widthnum.TabIndex = 7;
            this.widthnum.ValueChanged += new System.EventHandler(this.widthnum_ValueChanged);
            // 
            // heightnum
            // 
            this.heightnum.Location = new System.Drawing.Point(258, 91);
            this.heightnum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.heightnum.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.heightnum.Name = "heightnum";
            this.heightnum.Size = new System.Drawing.Size(80, 20);
            this.heightnum.TabIndex = 8;
            this.heightnum.ValueChanged += new System.EventHandler(this.heightnum_ValueChanged);
            // 
            // linenum
            // 
            this.linenum.Location = new System.Drawing.Point(258, 117);
            this.linenum.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.linenum.Name = "linenum";
            this.linenum.Size = new System.Drawing.Size(80, 20);
            this.linenum.TabIndex = 9;
            this.linenum.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.linenum.ValueChanged += new System.EventHandler(this.linenum_ValueChanged);
            // 
            // labelLineWidth
            // 
            this.labelLineWidth.AutoSize = true;
            this.labelLineWidth.Location = new System.Drawing.Point(194, 119);
            this.labelLineWidth.Name = "labelLineWidth";
            this.labelLineWidth.Size = new System.Drawing.Size(61, 13);
            this.labelLineWidth.TabIndex = 10;
            this.labelLineWidth.Text = "Line Width:";
            // 
            // colorBox
            // 
            this.colorBox.Location = new System.Drawing.Point(288, 143);
            this.colorBox.Name = "colorBox";
            this.colorBox.Size = new System.Drawing.Size(48, 48);
            this.colorBox.TabIndex = 11;
            this.colorBox.TabStop = false;
            this.colorBox.Click += new System.EventHandler(this.colorBox_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(165, 334);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(136, 334);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(23, 23);
            this.button2.TabIndex = 13;
            this.button2.Text = "-";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonFont
            // 
            this.buttonFont.Enabled = false;
            this.buttonFont.Location = new System.Drawing.Point(197, 143);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(80, 23);
            this.buttonFont.TabIndex = 14;
            this.buttonFont.Text = "Font";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alwaysOnTopToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(155, 26);
            // 
            // alwaysOnTopToolStripMenuItem
            // 
            this.alwaysOnTopToolStripMenuItem.CheckOnClick = true;
            this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
            this.alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.alwaysOnTopToolStripMenuItem.Text = "Always On Top";
            this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
            // 
            // OpacityUpDown
            // 
            this.OpacityUpDown.Location = new System.Drawing.Point(258, 117);
            this.OpacityUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.OpacityUpDown.Name = "OpacityUpDown";
            this.OpacityUpDown.Size = new System.Drawing.Size(80, 20);
            this.OpacityUpDown.TabIndex = 15;
            this.OpacityUpDown.ValueChanged += new System.EventHandler(this.OpacityUpDown_ValueChanged);
            // 
            // LabelOpacity
            // 
            this.LabelOpacity.AutoSize = true;
            this.LabelOpacity.Location = new System.Drawing.Point(194, 119);
            this.LabelOpacity.Name = "LabelOpacity";
            this.LabelOpacity.Size = new System.Drawing.Size(46, 13);
            this.LabelOpacity.TabIndex = 16;
            this.LabelOpacity.Text = "Opacity:";
            // 
            // LayerTextBox
            // 
            this.LayerTextBox.Location = new System.Drawing.Point(197, 197);
            this.LayerTextBox.Multiline = true;
            this.LayerTextBox.Name = "LayerTextBox";
            this.LayerTextBox.Size = new System.Drawing.Size(139, 131);
            this.LayerTextBox.TabIndex = 17;
            this.LayerTextBox.TextChanged += new System.EventHandler(this.LayerTextBox_TextChanged);
            // 
            // LayersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 362);
            this.ContextMenuStrip = this.contextMenuStrip2;
            this.Controls.Add(this.LayerTextBox);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.LabelOpacity);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.OpacityUpDown);
            this.Controls.Add(this.labelLineWidth);
            this.Controls.Add(this.linenum);
            this.Controls.Add(this.heightnum);
            this.Controls.Add(this.widthnum);
            this.Controls.Add(this.buttonFont);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.colorBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.topnum);
            this.Controls.Add(this.leftnum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LayersForm";
            this.Text = "Capdraw Layers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LayersForm_FormClosing);
            this.Load += new System.EventHandler(this.LayersForm_Load);
            this.VisibleChanged += new System.EventHandler(this.LayersForm_VisibleChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leftnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linenum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBox)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OpacityUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
