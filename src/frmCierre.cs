/*
 * Dialog that marks one task as finished on a given date. On load it translates its captions and
 * fills the combo with tasks whose most recent recorded state is Desarrollada or Implantada and
 * whose current-state date is not after Fecha. Picking a task shows its description. Closing a
 * task records the Finalizada state with that date and then leaves through the same exit as the
 * Salir button, which disposes the frmPrincipal.gobjCierre reference and then the form. Fecha must
 * be set before the form loads, because both the combo filter and the close check convert it to a
 * DateTime.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Duty
{
	/// <summary>
	/// Summary description for frmCierre.
	/// </summary>
	public class frmCierre : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox fraBotones;
		private System.Windows.Forms.Button cmdCerrar;
		public System.Windows.Forms.Button cmdSalir;
    private GroupBox fraTarea;
    private ComboBox cmbTarea;
    private Label lblTarea;
    private Label lblDescripcion;
    private TextBox txtDescripcion;
    /// <summary>
    /// Reference date as text, converted with Convert.ToDateTime under the current culture, so it
    /// must be in a format that culture can parse.
    /// </summary>
    private string _strFecha;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCierre));
			this.fraBotones = new System.Windows.Forms.GroupBox();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.cmdCerrar = new System.Windows.Forms.Button();
			this.fraTarea = new System.Windows.Forms.GroupBox();
			this.txtDescripcion = new System.Windows.Forms.TextBox();
			this.lblDescripcion = new System.Windows.Forms.Label();
			this.cmbTarea = new System.Windows.Forms.ComboBox();
			this.lblTarea = new System.Windows.Forms.Label();
			this.fraBotones.SuspendLayout();
			this.fraTarea.SuspendLayout();
			this.SuspendLayout();
			// 
			// fraBotones
			// 
			this.fraBotones.Controls.Add(this.cmdSalir);
			this.fraBotones.Controls.Add(this.cmdCerrar);
			this.fraBotones.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fraBotones.Location = new System.Drawing.Point(12, 212);
			this.fraBotones.Name = "fraBotones";
			this.fraBotones.Size = new System.Drawing.Size(404, 71);
			this.fraBotones.TabIndex = 3;
			this.fraBotones.TabStop = false;
			// 
			// cmdSalir
			// 
			this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(205, 22);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdSalir.Size = new System.Drawing.Size(112, 35);
			this.cmdSalir.TabIndex = 5;
			this.cmdSalir.Text = "&Salir";
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.UseVisualStyleBackColor = true;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// cmdCerrar
			// 
			this.cmdCerrar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCerrar.Image = global::Duty.Properties.Resources.Cancelar;
			this.cmdCerrar.Location = new System.Drawing.Point(87, 22);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdCerrar.Size = new System.Drawing.Size(112, 35);
			this.cmdCerrar.TabIndex = 4;
			this.cmdCerrar.Text = "&Cerrar Tarea";
			this.cmdCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCerrar.UseVisualStyleBackColor = true;
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// fraTarea
			// 
			this.fraTarea.Controls.Add(this.txtDescripcion);
			this.fraTarea.Controls.Add(this.lblDescripcion);
			this.fraTarea.Controls.Add(this.cmbTarea);
			this.fraTarea.Controls.Add(this.lblTarea);
			this.fraTarea.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fraTarea.Location = new System.Drawing.Point(12, 12);
			this.fraTarea.Name = "fraTarea";
			this.fraTarea.Size = new System.Drawing.Size(404, 194);
			this.fraTarea.TabIndex = 0;
			this.fraTarea.TabStop = false;
			this.fraTarea.Text = " Tarea ";
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.Location = new System.Drawing.Point(122, 67);
			this.txtDescripcion.Multiline = true;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.ReadOnly = true;
			this.txtDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescripcion.Size = new System.Drawing.Size(249, 107);
			this.txtDescripcion.TabIndex = 2;
			// 
			// lblDescripcion
			// 
			this.lblDescripcion.AutoSize = true;
			this.lblDescripcion.Location = new System.Drawing.Point(33, 64);
			this.lblDescripcion.Name = "lblDescripcion";
			this.lblDescripcion.Size = new System.Drawing.Size(73, 15);
			this.lblDescripcion.TabIndex = 60;
			this.lblDescripcion.Text = "Descripción";
			// 
			// cmbTarea
			// 
			this.cmbTarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTarea.FormattingEnabled = true;
			this.cmbTarea.Location = new System.Drawing.Point(118, 30);
			this.cmbTarea.Name = "cmbTarea";
			this.cmbTarea.Size = new System.Drawing.Size(253, 23);
			this.cmbTarea.TabIndex = 1;
			this.cmbTarea.SelectedIndexChanged += new System.EventHandler(this.cmbTarea_SelectedIndexChanged);
			// 
			// lblTarea
			// 
			this.lblTarea.AutoSize = true;
			this.lblTarea.Location = new System.Drawing.Point(33, 33);
			this.lblTarea.Name = "lblTarea";
			this.lblTarea.Size = new System.Drawing.Size(38, 15);
			this.lblTarea.TabIndex = 59;
			this.lblTarea.Text = "Tarea";
			// 
			// frmCierre
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(428, 295);
			this.Controls.Add(this.fraTarea);
			this.Controls.Add(this.fraBotones);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCierre";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cierre Automático de Tareas";
			this.Load += new System.EventHandler(this.frmCierre_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCierre_FormClosing);
			this.fraBotones.ResumeLayout(false);
			this.fraTarea.ResumeLayout(false);
			this.fraTarea.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
    #region "Acceso a Datos"
    /// <summary>
    /// Permite acceder a la variable local de Fecha
    /// </summary>
    public string Fecha
    {
        get
        {
            return _strFecha;
        }
        set
        {
            _strFecha = value;
        }
    }
    #endregion
    #region "Constructores de la clase"
    /// <summary>
    /// Constructor de la clase
    /// </summary>
    public frmCierre()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion
		#region "Métodos Públicos"
		/// <summary>
		/// Garantiza la funcionalidad de Diálogo del Formulario
		/// </summary>
		/// <returns></returns>
		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
		#endregion
		#region "Eventos"
		/// <summary>
		/// Single exit path: disposes the form held in frmPrincipal.gobjCierre and then this one;
		/// Cerrar and the close-box handler both route here.
		/// </summary>
		private void cmdSalir_Click(object sender, System.EventArgs e)
		{
			frmPrincipal.gobjCierre.Dispose();
			this.Dispose();
		}
		private void frmCierre_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only user-initiated closes are rerouted, so the shared reference is also disposed
			// when the close box is used; other close reasons pass through untouched.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				this.cmdSalir_Click(null,null);
			}
		}
    #endregion
    #region "Métodos Privados"
    /// <summary>
    /// Fills pobjCombo from HistTareas, optionally led by a blank item coded "0". Rows come ordered
    /// by task, then by each state's latest date descending, so a task's first row is its most
    /// recent state. strCodigoAnt then makes later rows of an already decided task be skipped. Any
    /// exception is shown in a message box and leaves the combo as far as it was filled.
    /// </summary>
    void CargarComboTareas(ref ComboBox pobjCombo, bool pbolLineaVacia)
    {
        clsAccesoDatos objAccesoDatos;
        clsCodigoItem typItem;
        string strCodigoAnt = "";
        try
        {
            objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
            string strSQL = "SELECT HistTareas.IdTarea, HistTareas.IdEstado, Max(HistTareas.Fecha) AS MaxDeFecha FROM HistTareas ";
            strSQL += "GROUP BY HistTareas.IdTarea, HistTareas.IdEstado ";
            strSQL += "ORDER BY HistTareas.IdTarea, Max(HistTareas.Fecha) DESC";
            objAccesoDatos.EjecutarSQL(strSQL);
            pobjCombo.Items.Clear();
            // The blank item is added only when the query returns rows, so an empty history leaves
            // the combo empty.
            if (objAccesoDatos.DatosRetorno.HasRows)
            {
                if (pbolLineaVacia == true)
                {
                    typItem = new clsCodigoItem();
                    typItem.Codigo = "0";
                    typItem.Descripcion = "";
                    pobjCombo.Items.Add(typItem);
                    typItem = null;
                }
                while (objAccesoDatos.DatosRetorno.Read() == true)
                {
                    // Example: a task with rows (Finalizada, newer) then (Desarrollada, older)
                    // hits the else branch first, which stores its code in strCodigoAnt, so its
                    // Desarrollada row is skipped and the task is not listed.
                    if (Convert.ToInt32(objAccesoDatos.DatosRetorno["IdEstado"]) == (int)frmPrincipal.gestEstadosTarea.Desarrollada || Convert.ToInt32(objAccesoDatos.DatosRetorno["IdEstado"]) == (int)frmPrincipal.gestEstadosTarea.Implantada)
                    {
                        if (objAccesoDatos.DatosRetorno["IdTarea"].ToString().Trim() != strCodigoAnt)
                        {
                            // When this day comparison fails, strCodigoAnt is not updated, so a
                            // later qualifying row of the same task repeats the same test.
                            if (clsFunciones.ObtenerFechaEstadoActual(objAccesoDatos.DatosRetorno["IdTarea"].ToString().Trim()).Date <= Convert.ToDateTime(_strFecha))
                            {
                                strCodigoAnt = objAccesoDatos.DatosRetorno["IdTarea"].ToString().Trim();
                                typItem = new clsCodigoItem();
                                typItem.Codigo = objAccesoDatos.DatosRetorno["IdTarea"].ToString();
                                typItem.Descripcion = objAccesoDatos.DatosRetorno["IdTarea"].ToString();
                                pobjCombo.Items.Add(typItem);
                                typItem = null;
                            }
                        }
                    }
                    else
                    {
                        strCodigoAnt = objAccesoDatos.DatosRetorno["IdTarea"].ToString().Trim();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }
    private void cmdCerrar_Click(object sender, EventArgs e)
    {
        if (cmbTarea.Text.Trim().Length == 0)
        {
            MessageBox.Show("Es necesario seleccionar una tarea.", "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        System.DateTime dtFecha = Convert.ToDateTime(_strFecha);
        // The closing date may not precede the day of the task's current state, e.g. a task whose
        // current state is dated one day after Fecha is refused here.
        if (dtFecha.Date < clsFunciones.ObtenerFechaEstadoActual(cmbTarea.Text.Trim()).Date)
        {
            MessageBox.Show(clsFunciones.ObtenerTraduccion(320), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // Writes the Finalizada state with a fixed note, the active user's id and the dialog's
        // date string.
        clsFunciones.CambiarEstadoTarea(cmbTarea.Text.Trim(), ((int)frmPrincipal.gestEstadosTarea.Finalizada).ToString().Trim(), "Se finaliza el desarrollo.", clsFunciones.gtypUsuarioActivo.gintIdUsuario, _strFecha);
        cmdSalir_Click(null, null);
    }
    private void frmCierre_Load(object sender, EventArgs e)
    {
      this.Icon = Properties.Resources.Cancelar1;
      EjecutarTraduccion();
      // Runs after the captions are translated; the filter reads _strFecha, so Fecha has to be
      // assigned before the form is shown.
      CargarComboTareas(ref cmbTarea, true);
    }
    private void EjecutarTraduccion()
    {
        this.Text = clsFunciones.ObtenerTraduccion(317);
        fraTarea.Text = clsFunciones.ObtenerTraduccion(187);
        lblTarea.Text = clsFunciones.ObtenerTraduccion(187);
        lblDescripcion.Text = clsFunciones.ObtenerTraduccion(116);
        cmdCerrar.Text = clsFunciones.ObtenerTraduccion(181);
        cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
    }
    private void cmbTarea_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbTarea.Text.Trim().Length == 0)
        {
            txtDescripcion.Text = "";
            return;
        }
        txtDescripcion.Text = clsFunciones.ObtenerDescripcionTarea(cmbTarea.Text.Trim());
    }
    #endregion
  }
}
