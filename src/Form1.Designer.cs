namespace GraphGUI
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.pictureBoxGraf = new System.Windows.Forms.PictureBox();
            this.listBoxLog = new System.Windows.Forms.ListBox();
            this.panelVertex = new System.Windows.Forms.Panel();
            this.labelNavn = new System.Windows.Forms.Label();
            this.textBoxNavn = new System.Windows.Forms.TextBox();
            this.buttonDeleteGraph = new System.Windows.Forms.Button();
            this.panelEdge = new System.Windows.Forms.Panel();
            this.labelBegin = new System.Windows.Forms.Label();
            this.textBoxBegin = new System.Windows.Forms.TextBox();
            this.labelEnd = new System.Windows.Forms.Label();
            this.textBoxEnd = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.textBoxWeight = new System.Windows.Forms.TextBox();
            this.buttonAddEdge = new System.Windows.Forms.Button();
            this.buttonDeleteEdge = new System.Windows.Forms.Button();
            this.labelStart = new System.Windows.Forms.Label();
            this.textBoxStart = new System.Windows.Forms.TextBox();
            this.labelDestination = new System.Windows.Forms.Label();
            this.textBoxDestination = new System.Windows.Forms.TextBox();
            this.buttonDijkstra = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.labelTid = new System.Windows.Forms.Label();
            this.numericUpDownTid = new System.Windows.Forms.NumericUpDown();
            this.checkBoxPause = new System.Windows.Forms.CheckBox();
            this.buttonNext = new System.Windows.Forms.Button();
            this.labelAktuel = new System.Windows.Forms.Label();
            this.textBoxAktuel = new System.Windows.Forms.TextBox();
            this.labelQueue = new System.Windows.Forms.Label();
            this.listBoxQueue = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraf)).BeginInit();
            this.panelVertex.SuspendLayout();
            this.panelEdge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTid)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxGraf
            // 
            this.pictureBoxGraf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxGraf.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxGraf.Name = "pictureBoxGraf";
            this.pictureBoxGraf.Size = new System.Drawing.Size(480, 420);
            this.pictureBoxGraf.TabIndex = 0;
            this.pictureBoxGraf.TabStop = false;
            this.pictureBoxGraf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGraf_MouseClick);
            // 
            // listBoxLog
            // 
            this.listBoxLog.FormattingEnabled = true;
            this.listBoxLog.HorizontalScrollbar = true;
            this.listBoxLog.Location = new System.Drawing.Point(12, 440);
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.Size = new System.Drawing.Size(812, 121);
            this.listBoxLog.TabIndex = 12;
            // 
            // panelVertex
            // 
            this.panelVertex.Controls.Add(this.labelNavn);
            this.panelVertex.Controls.Add(this.textBoxNavn);
            this.panelVertex.Controls.Add(this.buttonDeleteGraph);
            this.panelVertex.Location = new System.Drawing.Point(504, 12);
            this.panelVertex.Name = "panelVertex";
            this.panelVertex.Size = new System.Drawing.Size(320, 32);
            this.panelVertex.TabIndex = 1;
            // 
            // labelNavn
            // 
            this.labelNavn.AutoSize = true;
            this.labelNavn.Location = new System.Drawing.Point(3, 8);
            this.labelNavn.Name = "labelNavn";
            this.labelNavn.Size = new System.Drawing.Size(70, 13);
            this.labelNavn.TabIndex = 0;
            this.labelNavn.Text = "Vertex name:";
            // 
            // textBoxNavn
            // 
            this.textBoxNavn.Location = new System.Drawing.Point(80, 5);
            this.textBoxNavn.Name = "textBoxNavn";
            this.textBoxNavn.Size = new System.Drawing.Size(80, 20);
            this.textBoxNavn.TabIndex = 1;
            // 
            // buttonDeleteGraph
            // 
            this.buttonDeleteGraph.Location = new System.Drawing.Point(215, 3);
            this.buttonDeleteGraph.Name = "buttonDeleteGraph";
            this.buttonDeleteGraph.Size = new System.Drawing.Size(100, 23);
            this.buttonDeleteGraph.TabIndex = 2;
            this.buttonDeleteGraph.Text = "Delete graph";
            this.buttonDeleteGraph.UseVisualStyleBackColor = true;
            this.buttonDeleteGraph.Click += new System.EventHandler(this.buttonDeleteGraph_Click);
            // 
            // panelEdge
            // 
            this.panelEdge.Controls.Add(this.labelBegin);
            this.panelEdge.Controls.Add(this.textBoxBegin);
            this.panelEdge.Controls.Add(this.labelEnd);
            this.panelEdge.Controls.Add(this.textBoxEnd);
            this.panelEdge.Controls.Add(this.labelWeight);
            this.panelEdge.Controls.Add(this.textBoxWeight);
            this.panelEdge.Controls.Add(this.buttonAddEdge);
            this.panelEdge.Controls.Add(this.buttonDeleteEdge);
            this.panelEdge.Location = new System.Drawing.Point(504, 50);
            this.panelEdge.Name = "panelEdge";
            this.panelEdge.Size = new System.Drawing.Size(320, 62);
            this.panelEdge.TabIndex = 2;
            // 
            // labelBegin
            // 
            this.labelBegin.AutoSize = true;
            this.labelBegin.Location = new System.Drawing.Point(3, 8);
            this.labelBegin.Name = "labelBegin";
            this.labelBegin.Size = new System.Drawing.Size(37, 13);
            this.labelBegin.TabIndex = 0;
            this.labelBegin.Text = "Begin:";
            // 
            // textBoxBegin
            // 
            this.textBoxBegin.Location = new System.Drawing.Point(45, 5);
            this.textBoxBegin.Name = "textBoxBegin";
            this.textBoxBegin.Size = new System.Drawing.Size(50, 20);
            this.textBoxBegin.TabIndex = 1;
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Location = new System.Drawing.Point(105, 8);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(29, 13);
            this.labelEnd.TabIndex = 2;
            this.labelEnd.Text = "End:";
            // 
            // textBoxEnd
            // 
            this.textBoxEnd.Location = new System.Drawing.Point(137, 5);
            this.textBoxEnd.Name = "textBoxEnd";
            this.textBoxEnd.Size = new System.Drawing.Size(50, 20);
            this.textBoxEnd.TabIndex = 3;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(197, 8);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(44, 13);
            this.labelWeight.TabIndex = 4;
            this.labelWeight.Text = "Weight:";
            // 
            // textBoxWeight
            // 
            this.textBoxWeight.Location = new System.Drawing.Point(247, 5);
            this.textBoxWeight.Name = "textBoxWeight";
            this.textBoxWeight.Size = new System.Drawing.Size(50, 20);
            this.textBoxWeight.TabIndex = 5;
            // 
            // buttonAddEdge
            // 
            this.buttonAddEdge.Location = new System.Drawing.Point(45, 33);
            this.buttonAddEdge.Name = "buttonAddEdge";
            this.buttonAddEdge.Size = new System.Drawing.Size(100, 23);
            this.buttonAddEdge.TabIndex = 6;
            this.buttonAddEdge.Text = "Add edge";
            this.buttonAddEdge.UseVisualStyleBackColor = true;
            this.buttonAddEdge.Click += new System.EventHandler(this.buttonAddEdge_Click);
            // 
            // buttonDeleteEdge
            // 
            this.buttonDeleteEdge.Location = new System.Drawing.Point(150, 33);
            this.buttonDeleteEdge.Name = "buttonDeleteEdge";
            this.buttonDeleteEdge.Size = new System.Drawing.Size(100, 23);
            this.buttonDeleteEdge.TabIndex = 7;
            this.buttonDeleteEdge.Text = "Delete edge";
            this.buttonDeleteEdge.UseVisualStyleBackColor = true;
            this.buttonDeleteEdge.Click += new System.EventHandler(this.buttonDeleteEdge_Click);
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(507, 127);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(32, 13);
            this.labelStart.TabIndex = 13;
            this.labelStart.Text = "Start:";
            // 
            // textBoxStart
            // 
            this.textBoxStart.Location = new System.Drawing.Point(549, 124);
            this.textBoxStart.Name = "textBoxStart";
            this.textBoxStart.Size = new System.Drawing.Size(50, 20);
            this.textBoxStart.TabIndex = 3;
            // 
            // labelDestination
            // 
            this.labelDestination.AutoSize = true;
            this.labelDestination.Location = new System.Drawing.Point(609, 127);
            this.labelDestination.Name = "labelDestination";
            this.labelDestination.Size = new System.Drawing.Size(63, 13);
            this.labelDestination.TabIndex = 14;
            this.labelDestination.Text = "Destination:";
            // 
            // textBoxDestination
            // 
            this.textBoxDestination.Location = new System.Drawing.Point(680, 124);
            this.textBoxDestination.Name = "textBoxDestination";
            this.textBoxDestination.Size = new System.Drawing.Size(50, 20);
            this.textBoxDestination.TabIndex = 4;
            // 
            // buttonDijkstra
            // 
            this.buttonDijkstra.Location = new System.Drawing.Point(549, 152);
            this.buttonDijkstra.Name = "buttonDijkstra";
            this.buttonDijkstra.Size = new System.Drawing.Size(100, 23);
            this.buttonDijkstra.TabIndex = 5;
            this.buttonDijkstra.Text = "Dijkstra";
            this.buttonDijkstra.UseVisualStyleBackColor = true;
            this.buttonDijkstra.Click += new System.EventHandler(this.buttonDijkstra_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(654, 152);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(100, 23);
            this.buttonPrint.TabIndex = 6;
            this.buttonPrint.Text = "Print paths";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // labelTid
            // 
            this.labelTid.AutoSize = true;
            this.labelTid.Location = new System.Drawing.Point(507, 191);
            this.labelTid.Name = "labelTid";
            this.labelTid.Size = new System.Drawing.Size(61, 13);
            this.labelTid.TabIndex = 15;
            this.labelTid.Text = "Delay (ms):";
            // 
            // numericUpDownTid
            // 
            this.numericUpDownTid.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownTid.Location = new System.Drawing.Point(584, 188);
            this.numericUpDownTid.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownTid.Name = "numericUpDownTid";
            this.numericUpDownTid.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownTid.TabIndex = 7;
            this.numericUpDownTid.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // checkBoxPause
            // 
            this.checkBoxPause.AutoSize = true;
            this.checkBoxPause.Location = new System.Drawing.Point(510, 218);
            this.checkBoxPause.Name = "checkBoxPause";
            this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
            this.checkBoxPause.TabIndex = 8;
            this.checkBoxPause.Text = "Pause";
            this.checkBoxPause.UseVisualStyleBackColor = true;
            this.checkBoxPause.CheckedChanged += new System.EventHandler(this.checkBoxPause_CheckedChanged);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(584, 214);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(100, 23);
            this.buttonNext.TabIndex = 9;
            this.buttonNext.Text = "Next step";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // labelAktuel
            // 
            this.labelAktuel.AutoSize = true;
            this.labelAktuel.Location = new System.Drawing.Point(507, 250);
            this.labelAktuel.Name = "labelAktuel";
            this.labelAktuel.Size = new System.Drawing.Size(72, 13);
            this.labelAktuel.TabIndex = 16;
            this.labelAktuel.Text = "Active vertex:";
            // 
            // textBoxAktuel
            // 
            this.textBoxAktuel.Location = new System.Drawing.Point(507, 266);
            this.textBoxAktuel.Name = "textBoxAktuel";
            this.textBoxAktuel.ReadOnly = true;
            this.textBoxAktuel.Size = new System.Drawing.Size(317, 20);
            this.textBoxAktuel.TabIndex = 10;
            // 
            // labelQueue
            // 
            this.labelQueue.AutoSize = true;
            this.labelQueue.Location = new System.Drawing.Point(507, 296);
            this.labelQueue.Name = "labelQueue";
            this.labelQueue.Size = new System.Drawing.Size(77, 13);
            this.labelQueue.TabIndex = 17;
            this.labelQueue.Text = "Priority queue:";
            // 
            // listBoxQueue
            // 
            this.listBoxQueue.FormattingEnabled = true;
            this.listBoxQueue.Location = new System.Drawing.Point(507, 312);
            this.listBoxQueue.Name = "listBoxQueue";
            this.listBoxQueue.Size = new System.Drawing.Size(317, 121);
            this.listBoxQueue.TabIndex = 11;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 572);
            this.Controls.Add(this.pictureBoxGraf);
            this.Controls.Add(this.panelVertex);
            this.Controls.Add(this.panelEdge);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.textBoxStart);
            this.Controls.Add(this.labelDestination);
            this.Controls.Add(this.textBoxDestination);
            this.Controls.Add(this.buttonDijkstra);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.labelTid);
            this.Controls.Add(this.numericUpDownTid);
            this.Controls.Add(this.checkBoxPause);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.labelAktuel);
            this.Controls.Add(this.textBoxAktuel);
            this.Controls.Add(this.labelQueue);
            this.Controls.Add(this.listBoxQueue);
            this.Controls.Add(this.listBoxLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "GraphGUI - Dijkstra";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraf)).EndInit();
            this.panelVertex.ResumeLayout(false);
            this.panelVertex.PerformLayout();
            this.panelEdge.ResumeLayout(false);
            this.panelEdge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxGraf;
        private System.Windows.Forms.ListBox listBoxLog;
        private System.Windows.Forms.Panel panelVertex;
        private System.Windows.Forms.Label labelNavn;
        private System.Windows.Forms.TextBox textBoxNavn;
        private System.Windows.Forms.Button buttonDeleteGraph;
        private System.Windows.Forms.Panel panelEdge;
        private System.Windows.Forms.Label labelBegin;
        private System.Windows.Forms.TextBox textBoxBegin;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.TextBox textBoxEnd;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox textBoxWeight;
        private System.Windows.Forms.Button buttonAddEdge;
        private System.Windows.Forms.Button buttonDeleteEdge;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.TextBox textBoxStart;
        private System.Windows.Forms.Label labelDestination;
        private System.Windows.Forms.TextBox textBoxDestination;
        private System.Windows.Forms.Button buttonDijkstra;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Label labelTid;
        private System.Windows.Forms.NumericUpDown numericUpDownTid;
        private System.Windows.Forms.CheckBox checkBoxPause;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Label labelAktuel;
        private System.Windows.Forms.TextBox textBoxAktuel;
        private System.Windows.Forms.Label labelQueue;
        private System.Windows.Forms.ListBox listBoxQueue;
    }
}
