namespace LaRegolaSpia
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblRegola = new System.Windows.Forms.Label();
            this.cmbRegole = new System.Windows.Forms.ComboBox();
            this.lblMinimo = new System.Windows.Forms.Label();
            this.numMinimo = new System.Windows.Forms.NumericUpDown();
            this.lblMassimo = new System.Windows.Forms.Label();
            this.numMassimo = new System.Windows.Forms.NumericUpDown();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.lblArchivio = new System.Windows.Forms.Label();
            this.lblRuoteSpia = new System.Windows.Forms.Label();
            this.clbRuoteSpia = new System.Windows.Forms.CheckedListBox();
            this.lblRuoteGioco = new System.Windows.Forms.Label();
            this.clbRuoteGioco = new System.Windows.Forms.CheckedListBox();
            this.lblMesi = new System.Windows.Forms.Label();
            this.clbMesi = new System.Windows.Forms.CheckedListBox();
            this.lblIndiciMensili = new System.Windows.Forms.Label();
            this.clbIndiciMensili = new System.Windows.Forms.CheckedListBox();
            this.lblIdxStart = new System.Windows.Forms.Label();
            this.numIdxStart = new System.Windows.Forms.NumericUpDown();
            this.lblIdxEnd = new System.Windows.Forms.Label();
            this.numIdxEnd = new System.Windows.Forms.NumericUpDown();
            this.lblColpi = new System.Windows.Forms.Label();
            this.numColpi = new System.Windows.Forms.NumericUpDown();
            this.lblUltimiCasi = new System.Windows.Forms.Label();
            this.numUltimiCasi = new System.Windows.Forms.NumericUpDown();
            this.lblSorte = new System.Windows.Forms.Label();
            this.cmbSorte = new System.Windows.Forms.ComboBox();
            this.btnCerca = new System.Windows.Forms.Button();
            this.txtReport = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMassimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdxStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdxEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUltimiCasi)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRegola
            // 
            this.lblRegola.Location = new System.Drawing.Point(12, 15);
            this.lblRegola.Name = "lblRegola";
            this.lblRegola.Size = new System.Drawing.Size(90, 20);
            this.lblRegola.Text = "Regola:";
            // 
            // cmbRegole
            // 
            this.cmbRegole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegole.Location = new System.Drawing.Point(110, 12);
            this.cmbRegole.Name = "cmbRegole";
            this.cmbRegole.SelectedIndexChanged += new System.EventHandler(this.AggiornaRegola);
            this.cmbRegole.Size = new System.Drawing.Size(320, 21);
            this.cmbRegole.TabIndex = 0;
            // 
            // lblMinimo
            // 
            this.lblMinimo.Location = new System.Drawing.Point(12, 45);
            this.lblMinimo.Name = "lblMinimo";
            this.lblMinimo.Size = new System.Drawing.Size(90, 20);
            this.lblMinimo.Text = "Minimo:";
            // 
            // numMinimo
            // 
            this.numMinimo.Location = new System.Drawing.Point(110, 42);
            this.numMinimo.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numMinimo.Name = "numMinimo";
            this.numMinimo.Size = new System.Drawing.Size(70, 20);
            this.numMinimo.TabIndex = 1;
            this.numMinimo.ValueChanged += new System.EventHandler(this.AggiornaRegola);
            // 
            // lblMassimo
            // 
            this.lblMassimo.Location = new System.Drawing.Point(222, 45);
            this.lblMassimo.Name = "lblMassimo";
            this.lblMassimo.Size = new System.Drawing.Size(90, 20);
            this.lblMassimo.Text = "Massimo:";
            // 
            // numMassimo
            // 
            this.numMassimo.Location = new System.Drawing.Point(320, 42);
            this.numMassimo.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numMassimo.Name = "numMassimo";
            this.numMassimo.Size = new System.Drawing.Size(70, 20);
            this.numMassimo.TabIndex = 2;
            this.numMassimo.ValueChanged += new System.EventHandler(this.AggiornaRegola);
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Location = new System.Drawing.Point(12, 72);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(420, 36);
            // 
            // lblArchivio
            // 
            this.lblArchivio.Location = new System.Drawing.Point(12, 112);
            this.lblArchivio.Name = "lblArchivio";
            this.lblArchivio.Size = new System.Drawing.Size(420, 36);
            // 
            // lblRuoteSpia
            // 
            this.lblRuoteSpia.Location = new System.Drawing.Point(12, 152);
            this.lblRuoteSpia.Name = "lblRuoteSpia";
            this.lblRuoteSpia.Size = new System.Drawing.Size(200, 18);
            this.lblRuoteSpia.Text = "Ruote spia:";
            // 
            // clbRuoteSpia
            // 
            this.clbRuoteSpia.CheckOnClick = true;
            this.clbRuoteSpia.Location = new System.Drawing.Point(12, 170);
            this.clbRuoteSpia.Name = "clbRuoteSpia";
            this.clbRuoteSpia.Size = new System.Drawing.Size(200, 180);
            this.clbRuoteSpia.TabIndex = 3;
            // 
            // lblRuoteGioco
            // 
            this.lblRuoteGioco.Location = new System.Drawing.Point(222, 152);
            this.lblRuoteGioco.Name = "lblRuoteGioco";
            this.lblRuoteGioco.Size = new System.Drawing.Size(200, 18);
            this.lblRuoteGioco.Text = "Ruote di gioco:";
            // 
            // clbRuoteGioco
            // 
            this.clbRuoteGioco.CheckOnClick = true;
            this.clbRuoteGioco.Location = new System.Drawing.Point(222, 170);
            this.clbRuoteGioco.Name = "clbRuoteGioco";
            this.clbRuoteGioco.Size = new System.Drawing.Size(200, 180);
            this.clbRuoteGioco.TabIndex = 4;
            // 
            // lblMesi
            // 
            this.lblMesi.Location = new System.Drawing.Point(12, 360);
            this.lblMesi.Name = "lblMesi";
            this.lblMesi.Size = new System.Drawing.Size(200, 18);
            this.lblMesi.Text = "Mesi (nessuno: tutti):";
            // 
            // clbMesi
            // 
            this.clbMesi.CheckOnClick = true;
            this.clbMesi.Location = new System.Drawing.Point(12, 378);
            this.clbMesi.Name = "clbMesi";
            this.clbMesi.Size = new System.Drawing.Size(200, 120);
            this.clbMesi.TabIndex = 5;
            // 
            // lblIndiciMensili
            // 
            this.lblIndiciMensili.Location = new System.Drawing.Point(222, 360);
            this.lblIndiciMensili.Name = "lblIndiciMensili";
            this.lblIndiciMensili.Size = new System.Drawing.Size(200, 18);
            this.lblIndiciMensili.Text = "Estrazione del mese (nessuna: tutte):";
            // 
            // clbIndiciMensili
            // 
            this.clbIndiciMensili.CheckOnClick = true;
            this.clbIndiciMensili.Location = new System.Drawing.Point(222, 378);
            this.clbIndiciMensili.Name = "clbIndiciMensili";
            this.clbIndiciMensili.Size = new System.Drawing.Size(200, 120);
            this.clbIndiciMensili.TabIndex = 6;
            // 
            // lblIdxStart
            // 
            this.lblIdxStart.Location = new System.Drawing.Point(12, 510);
            this.lblIdxStart.Name = "lblIdxStart";
            this.lblIdxStart.Size = new System.Drawing.Size(95, 20);
            this.lblIdxStart.Text = "Dall'estrazione:";
            // 
            // numIdxStart
            // 
            this.numIdxStart.Location = new System.Drawing.Point(110, 507);
            this.numIdxStart.Name = "numIdxStart";
            this.numIdxStart.Size = new System.Drawing.Size(80, 20);
            this.numIdxStart.TabIndex = 7;
            // 
            // lblIdxEnd
            // 
            this.lblIdxEnd.Location = new System.Drawing.Point(222, 510);
            this.lblIdxEnd.Name = "lblIdxEnd";
            this.lblIdxEnd.Size = new System.Drawing.Size(95, 20);
            this.lblIdxEnd.Text = "All'estrazione:";
            // 
            // numIdxEnd
            // 
            this.numIdxEnd.Location = new System.Drawing.Point(320, 507);
            this.numIdxEnd.Name = "numIdxEnd";
            this.numIdxEnd.Size = new System.Drawing.Size(80, 20);
            this.numIdxEnd.TabIndex = 8;
            // 
            // lblColpi
            // 
            this.lblColpi.Location = new System.Drawing.Point(12, 540);
            this.lblColpi.Name = "lblColpi";
            this.lblColpi.Size = new System.Drawing.Size(95, 20);
            this.lblColpi.Text = "Colpi:";
            // 
            // numColpi
            // 
            this.numColpi.Location = new System.Drawing.Point(110, 537);
            this.numColpi.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numColpi.Name = "numColpi";
            this.numColpi.Size = new System.Drawing.Size(80, 20);
            this.numColpi.TabIndex = 9;
            this.numColpi.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // lblUltimiCasi
            // 
            this.lblUltimiCasi.Location = new System.Drawing.Point(222, 540);
            this.lblUltimiCasi.Name = "lblUltimiCasi";
            this.lblUltimiCasi.Size = new System.Drawing.Size(95, 20);
            this.lblUltimiCasi.Text = "Ultimi casi:";
            // 
            // numUltimiCasi
            // 
            this.numUltimiCasi.Location = new System.Drawing.Point(320, 537);
            this.numUltimiCasi.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numUltimiCasi.Name = "numUltimiCasi";
            this.numUltimiCasi.Size = new System.Drawing.Size(80, 20);
            this.numUltimiCasi.TabIndex = 10;
            // 
            // lblSorte
            // 
            this.lblSorte.Location = new System.Drawing.Point(12, 570);
            this.lblSorte.Name = "lblSorte";
            this.lblSorte.Size = new System.Drawing.Size(95, 20);
            this.lblSorte.Text = "Sorte:";
            // 
            // cmbSorte
            // 
            this.cmbSorte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSorte.Items.AddRange(new object[] { "Ambata", "Ambo", "Terno" });
            this.cmbSorte.Location = new System.Drawing.Point(110, 567);
            this.cmbSorte.Name = "cmbSorte";
            this.cmbSorte.Size = new System.Drawing.Size(100, 21);
            this.cmbSorte.TabIndex = 11;
            // 
            // btnCerca
            // 
            this.btnCerca.Click += new System.EventHandler(this.btnCerca_Click);
            this.btnCerca.Location = new System.Drawing.Point(320, 565);
            this.btnCerca.Name = "btnCerca";
            this.btnCerca.Size = new System.Drawing.Size(80, 25);
            this.btnCerca.TabIndex = 12;
            this.btnCerca.Text = "Cerca";
            // 
            // txtReport
            // 
            this.txtReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReport.Location = new System.Drawing.Point(450, 12);
            this.txtReport.Multiline = true;
            this.txtReport.Name = "txtReport";
            this.txtReport.ReadOnly = true;
            this.txtReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtReport.Size = new System.Drawing.Size(522, 596);
            this.txtReport.TabIndex = 13;
            this.txtReport.WordWrap = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 620);
            this.Controls.Add(this.lblRegola);
            this.Controls.Add(this.cmbRegole);
            this.Controls.Add(this.lblMinimo);
            this.Controls.Add(this.numMinimo);
            this.Controls.Add(this.lblMassimo);
            this.Controls.Add(this.numMassimo);
            this.Controls.Add(this.lblDescrizione);
            this.Controls.Add(this.lblArchivio);
            this.Controls.Add(this.lblRuoteSpia);
            this.Controls.Add(this.clbRuoteSpia);
            this.Controls.Add(this.lblRuoteGioco);
            this.Controls.Add(this.clbRuoteGioco);
            this.Controls.Add(this.lblMesi);
            this.Controls.Add(this.clbMesi);
            this.Controls.Add(this.lblIndiciMensili);
            this.Controls.Add(this.clbIndiciMensili);
            this.Controls.Add(this.lblIdxStart);
            this.Controls.Add(this.numIdxStart);
            this.Controls.Add(this.lblIdxEnd);
            this.Controls.Add(this.numIdxEnd);
            this.Controls.Add(this.lblColpi);
            this.Controls.Add(this.numColpi);
            this.Controls.Add(this.lblUltimiCasi);
            this.Controls.Add(this.numUltimiCasi);
            this.Controls.Add(this.lblSorte);
            this.Controls.Add(this.cmbSorte);
            this.Controls.Add(this.btnCerca);
            this.Controls.Add(this.txtReport);
            this.Name = "FormMain";
            this.Text = "La regola spia";
            ((System.ComponentModel.ISupportInitialize)(this.numMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMassimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdxStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdxEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUltimiCasi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRegola;
        private System.Windows.Forms.ComboBox cmbRegole;
        private System.Windows.Forms.Label lblMinimo;
        private System.Windows.Forms.NumericUpDown numMinimo;
        private System.Windows.Forms.Label lblMassimo;
        private System.Windows.Forms.NumericUpDown numMassimo;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Label lblArchivio;
        private System.Windows.Forms.Label lblRuoteSpia;
        private System.Windows.Forms.CheckedListBox clbRuoteSpia;
        private System.Windows.Forms.Label lblRuoteGioco;
        private System.Windows.Forms.CheckedListBox clbRuoteGioco;
        private System.Windows.Forms.Label lblMesi;
        private System.Windows.Forms.CheckedListBox clbMesi;
        private System.Windows.Forms.Label lblIndiciMensili;
        private System.Windows.Forms.CheckedListBox clbIndiciMensili;
        private System.Windows.Forms.Label lblIdxStart;
        private System.Windows.Forms.NumericUpDown numIdxStart;
        private System.Windows.Forms.Label lblIdxEnd;
        private System.Windows.Forms.NumericUpDown numIdxEnd;
        private System.Windows.Forms.Label lblColpi;
        private System.Windows.Forms.NumericUpDown numColpi;
        private System.Windows.Forms.Label lblUltimiCasi;
        private System.Windows.Forms.NumericUpDown numUltimiCasi;
        private System.Windows.Forms.Label lblSorte;
        private System.Windows.Forms.ComboBox cmbSorte;
        private System.Windows.Forms.Button btnCerca;
        private System.Windows.Forms.TextBox txtReport;
    }
}
