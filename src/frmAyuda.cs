/*
 * Shows a fixed-size modal window with a help text. The caller sets IDAyuda as the title and
 * DescAyuda as the body, then calls LoadForm. On load, the window caption and exit button are
 * translated, the group box is captioned with the trimmed IDAyuda, and the read-only rich text box
 * is filled with the trimmed DescAyuda. When the user closes the window, the exit handler runs; it
 * disposes both the instance held in frmPrincipal.gobjAyuda and this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Duty.Properties;

namespace Duty
{
    /// <summary>
    /// Summary description for frmAyuda.
    /// </summary>
    public class frmAyuda : System.Windows.Forms.Form
    {
        #region Variables LOCALES
        private string _strIdAyuda ;
        private string _strDescAyuda ;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor
        public frmAyuda()
        {
            //
            // Required constructor for Win Form Designer
            InitializeComponent();
        }
        #endregion

        #region Eventos PRIVADOS
        /// <summary>
        /// Both IDAyuda and DescAyuda must be set before the form loads, because calling Trim on a
        /// null string throws NullReferenceException.
        /// </summary>
        private void frmAyuda_Load(object sender, System.EventArgs e)
        {
            //Asignación del icono del formulario
            this.Icon = Properties.Resources.Help;

            //Traducir formulario
            EjecutarTraduccion();

            //Visualizar Ayuda
            objDescAyuda.Text = _strDescAyuda.Trim();
        }
        private void cmdSalir_Click(object sender, System.EventArgs e)
        {
            frmPrincipal.gobjAyuda.Dispose();
            this.Dispose();
        }
        private void frmAyuda_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only closes started by the user go through the exit path; other close reasons skip
            // it.
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
            {
                cmdSalir_Click(null, null);
            }
        }
        private void EjecutarTraduccion()
        {
            // These two exact titles take their captions from ObtenerTraduccionLogin and every
            // other title from ObtenerTraduccion, with the same keys 76 and 3 in both cases.
            if (_strIdAyuda == "Login user" || _strIdAyuda == "Acceso de Seguridad")
            {
                this.Text = clsFunciones.ObtenerTraduccionLogin(76);
                cmdSalir.Text = clsFunciones.ObtenerTraduccionLogin(3);
            }
            else
            {
                this.Text = clsFunciones.ObtenerTraduccion(76);
                cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
            }
            // The caption is padded with one space on each side, e.g. "Login user" becomes " Login
            // user ".
            fraGeneral.Text = " " + _strIdAyuda.Trim() + " ";
        }
        #endregion

        #region Métodos PUBLICOS
        /// <summary>
        /// Blocks until the window is closed and returns its dialog result.
        /// </summary>
        public DialogResult LoadForm()
        {
            return (this.ShowDialog());
        }

        #endregion

        #region Código generado por el Windows Form Designer
        /// <summary>
        /// Clean up any resources being used.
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
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            this.fraBotones = new System.Windows.Forms.GroupBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.fraGeneral = new System.Windows.Forms.GroupBox();
            this.objDescAyuda = new System.Windows.Forms.RichTextBox();
            this.fraBotones.SuspendLayout();
            this.fraGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraBotones
            // 
            this.fraBotones.Controls.Add(this.cmdSalir);
            this.fraBotones.Location = new System.Drawing.Point(12, 509);
            this.fraBotones.Name = "fraBotones";
            this.fraBotones.Size = new System.Drawing.Size(770, 53);
            this.fraBotones.TabIndex = 10;
            this.fraBotones.TabStop = false;
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(664, 12);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 10;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // fraGeneral
            // 
            this.fraGeneral.Controls.Add(this.objDescAyuda);
            this.fraGeneral.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraGeneral.Location = new System.Drawing.Point(12, 5);
            this.fraGeneral.Name = "fraGeneral";
            this.fraGeneral.Size = new System.Drawing.Size(770, 498);
            this.fraGeneral.TabIndex = 12;
            this.fraGeneral.TabStop = false;
            // 
            // objDescAyuda
            // 
            this.objDescAyuda.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.objDescAyuda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objDescAyuda.Location = new System.Drawing.Point(10, 24);
            this.objDescAyuda.Name = "objDescAyuda";
            this.objDescAyuda.ReadOnly = true;
            this.objDescAyuda.Size = new System.Drawing.Size(749, 463);
            this.objDescAyuda.TabIndex = 4;
            this.objDescAyuda.Text = "";
            // 
            // frmAyuda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.fraGeneral);
            this.Controls.Add(this.fraBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAyuda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ayuda de Duty";
            this.Load += new System.EventHandler(this.frmAyuda_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAyuda_FormClosing);
            this.fraBotones.ResumeLayout(false);
            this.fraGeneral.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region GET/SET

        public string IDAyuda
        {
            get { return (_strIdAyuda); }
            set { _strIdAyuda = value; }
        }
        public string DescAyuda
        {
            get { return (_strDescAyuda); }
            set { _strDescAyuda = value; }
        }
        #endregion

        #region Controles

        public System.Windows.Forms.GroupBox fraBotones;
        public System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox fraGeneral;
        private System.Windows.Forms.RichTextBox objDescAyuda; 

        #endregion

    }
}
