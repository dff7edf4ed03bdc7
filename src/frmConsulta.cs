/*
 * Shared shell for read-only query dialogs. The base builds the grid, the totals label and the
 * Salir button, and each subclass adds its filters along the top with Filtro in its own
 * constructor. On Load the form translates its texts and then calls the virtual Consultar, so
 * gintTitulo and the filter controls must exist before the form is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Duty
{
	// Base de los formularios de consulta: los filtros de cada uno arriba, una rejilla de solo
	// lectura, una línea de totales y Salir. No cambian datos.
	public class frmConsulta : frmDialogo
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.DataGridView grdDatos;
		public System.Windows.Forms.Label lblTotal;
		public System.Windows.Forms.Button cmdSalir;
		/// <summary>
		/// Translation number of the window title. Subclasses set it in their constructor because
		/// Load reads it.
		/// </summary>
		protected int gintTitulo;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.grdDatos = new System.Windows.Forms.DataGridView();
			this.lblTotal = new System.Windows.Forms.Label();
			this.cmdSalir = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdDatos)).BeginInit();
			this.SuspendLayout();
			// 
			// grdDatos
			// 
			this.grdDatos.Font = new System.Drawing.Font("Arial", 9F);
			this.grdDatos.Location = new System.Drawing.Point(5, 45);
			this.grdDatos.Size = new System.Drawing.Size(640, 300);
			this.grdDatos.ReadOnly = true;
			this.grdDatos.AllowUserToAddRows = false;
			this.grdDatos.AllowUserToDeleteRows = false;
			// 
			// lblTotal
			// 
			this.lblTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblTotal.Location = new System.Drawing.Point(5, 352);
			this.lblTotal.Size = new System.Drawing.Size(640, 15);
			// 
			// cmdSalir
			// 
			this.cmdSalir.Image = Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(275, 375);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// frmConsulta
			// 
			this.ClientSize = new System.Drawing.Size(650, 418);
			this.Controls.Add(this.grdDatos);
			this.Controls.Add(this.lblTotal);
			this.Controls.Add(this.cmdSalir);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmConsulta_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsulta_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.grdDatos)).EndInit();
			this.ResumeLayout(false);
		}

		public frmConsulta()
		{
			InitializeComponent();
		}

		public DialogResult LoadForm()
		{
			this.Icon = Properties.Resources.Herramienta;
			return this.ShowDialog();
		}

		// Añade un control de filtro en la franja de arriba
		protected T Filtro<T>(T pobjControl, int pintX, int pintAncho) where T : Control
		{
			// Every filter goes at y=12, in the strip above the grid, which starts at y=45.
			pobjControl.Location = new System.Drawing.Point(pintX, 12);
			pobjControl.Width = pintAncho;
			this.Controls.Add(pobjControl);
			return pobjControl;
		}

		// Muestra pdtbDatos con la cabecera traducida de cada columna, en orden (0 la oculta)
		protected void Mostrar(DataTable pdtbDatos, params int[] pintCabeceras)
		{
			// Clearing first drops the previous table's columns, so index i below refers to the
			// new table.
			grdDatos.DataSource = null;
			grdDatos.Columns.Clear();
			grdDatos.DataSource = pdtbDatos;
			for (int i = 0; i < pintCabeceras.Length; i++) {
				// Numbers match columns by position; columns beyond the list keep their own names
				// and stay visible.
				grdDatos.Columns[i].Visible = pintCabeceras[i] > 0;
				grdDatos.Columns[i].HeaderText = clsFunciones.ObtenerTraduccion(pintCabeceras[i]);
			}
		}

		public static double Sumar(DataTable pdtbDatos, string pstrColumna)
		{
			// Empty cells count as 0 and an empty table sums to 0; for example, 2.5, empty and 4
			// give 6.5.
			return pdtbDatos.Rows.Cast<DataRow>().Sum(dr => dr[pstrColumna] == DBNull.Value ? 0 : Convert.ToDouble(dr[pstrColumna]));
		}

		protected void Avisar(int pintTraduccion, string pstrDetalle = "")
		{
			MessageBox.Show(clsFunciones.ObtenerTraduccion(pintTraduccion) + pstrDetalle, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void cmdSalir_Click(System.Object sender, System.EventArgs e)
		{
			// Cierra el formulario
			this.Dispose();
		}

		private void frmConsulta_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && !this.IsDisposed) {
				cmdSalir_Click(null, null);
			}
		}

		protected virtual void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = clsFunciones.ObtenerTraduccion(gintTitulo);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
		}

		// La primera consulta, al abrir el formulario
		protected virtual void Consultar()
		{
		}

		private void frmConsulta_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario y consulta
			EjecutarTraduccion();
			Consultar();
		}
	}
}
