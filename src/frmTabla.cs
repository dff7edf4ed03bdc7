using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.Sqlite;

namespace Duty
{
	// Base de los formularios de tabla: una rejilla sobre un DataTable que se edita en el sitio
	// (Nuevo añade una fila, Supr borra) y Guardar, que escribe los cambios con
	// clsFunciones.GuardarTabla y vuelve a leer los datos. La fila nueva propia de la rejilla
	// no se usa: la de Mono descuadra sus filas y falla.
	public class frmTabla : frmDialogo
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.DataGridView grdDatos;
		public System.Windows.Forms.ComboBox cboEditor;
		public System.Windows.Forms.Button cmdNuevo;
		public System.Windows.Forms.Button cmdGuardar;
		public System.Windows.Forms.Button cmdSalir;
		public DataTable dtbDatos;
		protected string gstrTabla;
		protected string gstrClave;
		protected int gintTitulo;
		protected string[] gstrObligatorios = new string[0];
		private string gstrColumnaEditor;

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
			this.cboEditor = new System.Windows.Forms.ComboBox();
			this.cmdNuevo = new System.Windows.Forms.Button();
			this.cmdGuardar = new System.Windows.Forms.Button();
			this.cmdSalir = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdDatos)).BeginInit();
			this.SuspendLayout();
			// 
			// grdDatos
			// 
			this.grdDatos.Font = new System.Drawing.Font("Arial", 9F);
			this.grdDatos.Location = new System.Drawing.Point(5, 5);
			this.grdDatos.Size = new System.Drawing.Size(640, 330);
			this.grdDatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
			this.grdDatos.AllowUserToAddRows = false;
			this.grdDatos.AllowUserToDeleteRows = false;
			this.grdDatos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDatos_KeyDown);
			this.grdDatos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDatos_CellClick);
			this.grdDatos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdDatos_CellFormatting);
			// 
			// cboEditor
			// 
			this.cboEditor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEditor.Visible = false;
			this.cboEditor.SelectedIndexChanged += new System.EventHandler(this.cboEditor_SelectedIndexChanged);
			// 
			// cmdNuevo
			// 
			this.cmdNuevo.Location = new System.Drawing.Point(166, 343);
			this.cmdNuevo.Size = new System.Drawing.Size(99, 35);
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdGuardar
			// 
			this.cmdGuardar.Image = Properties.Resources.aceptar;
			this.cmdGuardar.Location = new System.Drawing.Point(275, 343);
			this.cmdGuardar.Size = new System.Drawing.Size(99, 35);
			this.cmdGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdSalir
			// 
			this.cmdSalir.Image = Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(384, 343);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// frmTabla
			// 
			this.ClientSize = new System.Drawing.Size(650, 385);
			this.Controls.Add(this.cboEditor);
			this.Controls.Add(this.grdDatos);
			this.Controls.Add(this.cmdNuevo);
			this.Controls.Add(this.cmdGuardar);
			this.Controls.Add(this.cmdSalir);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmTabla_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTabla_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.grdDatos)).EndInit();
			this.ResumeLayout(false);
		}

		public frmTabla()
		{
			InitializeComponent();
		}

		public DialogResult LoadForm()
		{
			this.Icon = Properties.Resources.Herramienta;
			return this.ShowDialog();
		}

		// Lee las filas de la tabla
		protected virtual DataTable ObtenerDatos()
		{
			return null;
		}

		// Cabeceras, columnas ocultas y combos de la rejilla, cada vez que se leen los datos
		protected virtual void PrepararColumnas()
		{
		}

		// Devuelve el mensaje que rechaza una fila, o null
		protected virtual string ValidarFila(DataRow pdrFila)
		{
			return null;
		}

		// Completa una fila nueva antes de guardarla (propietario, fecha...)
		protected virtual void CompletarFila(DataRow pdrFila)
		{
		}

		protected void CargarDatos()
		{
			dtbDatos = ObtenerDatos();
			Mostrar();
		}

		private void Mostrar()
		{
			// Termina la edición pendiente antes de volver a enlazar la rejilla
			grdDatos.EndEdit();
			if (grdDatos.DataSource != null)
				this.BindingContext[grdDatos.DataSource].EndCurrentEdit();
			cboEditor.Visible = false;
			grdDatos.DataSource = null;
			grdDatos.Columns.Clear();
			grdDatos.DataSource = dtbDatos;
			PrepararColumnas();
			foreach (DataGridViewColumn objColumna in grdDatos.Columns)
				objColumna.ReadOnly |= objColumna is DataGridViewCheckBoxColumn;
			// Mono pierde el foco con el control de edición o el combo que lo tenía, y un clic ya no lo
			// devuelve: vuelve al último control activo para que las teclas sigan llegando
			if (!this.ContainsFocus && this.ActiveControl != null)
				this.ActiveControl.Focus();
		}

		// Las casillas cambian con un clic en el dato (la casilla de Mono no guarda el cambio) y
		// los combos se editan con cboEditor puesto sobre la celda
		private void grdDatos_CellClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			cboEditor.Visible = false;
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(grdDatos.Rows[e.RowIndex].DataBoundItem is DataRowView drvFila))
				return;
			string strColumna = grdDatos.Columns[e.ColumnIndex].DataPropertyName;
			if (grdDatos.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) {
				drvFila.Row[strColumna] = !(drvFila.Row[strColumna] is bool bolValor && bolValor);
			} else if (grdDatos.Columns[e.ColumnIndex].Tag is Tuple<DataTable, string, string, string> objLista) {
				cboEditor.Tag = drvFila.Row;
				cboEditor.DataSource = new DataView(objLista.Item1, objLista.Item4, "", DataViewRowState.CurrentRows);
				cboEditor.DisplayMember = objLista.Item3;
				cboEditor.ValueMember = objLista.Item2;
				cboEditor.SelectedValue = drvFila.Row[strColumna];
				System.Drawing.Rectangle rctCelda = grdDatos.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				cboEditor.Bounds = new System.Drawing.Rectangle(grdDatos.Left + rctCelda.Left, grdDatos.Top + rctCelda.Top, rctCelda.Width, rctCelda.Height);
				gstrColumnaEditor = strColumna;
				cboEditor.Visible = true;
				cboEditor.BringToFront();
				cboEditor.Focus();
			}
		}

		private void cboEditor_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (cboEditor.Visible) {
				((DataRow)cboEditor.Tag)[gstrColumnaEditor] = cboEditor.SelectedValue ?? DBNull.Value;
				grdDatos.Refresh();
			}
		}

		// Supr borra las filas seleccionadas, o la actual (la rejilla de Mono falla al borrarlas ella)
		private void grdDatos_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Delete || grdDatos.IsCurrentCellInEditMode)
				return;
			List<DataRow> lstFilas = new List<DataRow>();
			foreach (DataGridViewRow objFila in grdDatos.Rows) {
				if (objFila.DataBoundItem is DataRowView drvFila && (grdDatos.SelectedRows.Count > 0 ? objFila.Selected : objFila == grdDatos.CurrentRow))
					lstFilas.Add(drvFila.Row);
			}
			lstFilas.ForEach(drFila => drFila.Delete());
			Mostrar();
			e.Handled = true;
		}

		// Cabecera traducida de una columna; sin traducción (0) la columna se oculta
		protected void Columna(string pstrColumna, int pintTraduccion)
		{
			grdDatos.Columns[pstrColumna].Visible = pintTraduccion > 0;
			if (pintTraduccion > 0)
				grdDatos.Columns[pstrColumna].HeaderText = clsFunciones.ObtenerTraduccion(pintTraduccion);
		}

		// Una columna de id muestra pstrTexto de la fila de pdtbOrigen cuyo pstrValor es el suyo, y se
		// edita con cboEditor sobre la celda (el combo de la rejilla de Mono no muestra ni suelta el valor),
		// que ofrece las filas de pdtbOrigen que cumplen pstrFiltro
		protected void ColumnaCombo(string pstrColumna, int pintTraduccion, DataTable pdtbOrigen, string pstrValor, string pstrTexto, string pstrFiltro = "")
		{
			Columna(pstrColumna, pintTraduccion);
			grdDatos.Columns[pstrColumna].ReadOnly = true;
			grdDatos.Columns[pstrColumna].Tag = Tuple.Create(pdtbOrigen, pstrValor, pstrTexto, pstrFiltro);
		}

		// pdtbLista con una fila vacía primero (pstrTexto ""), para un id que puede quedar vacío
		public static DataTable ConVacio(DataTable pdtbLista, string pstrTexto)
		{
			pdtbLista.Rows.InsertAt(pdtbLista.NewRow(), 0);
			pdtbLista.Rows[0][pstrTexto] = "";
			return pdtbLista;
		}

		private void grdDatos_CellFormatting(System.Object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if (e.ColumnIndex >= 0 && grdDatos.Columns[e.ColumnIndex].Tag is Tuple<DataTable, string, string, string> objLista) {
				DataRow drElemento = objLista.Item1.Rows.Cast<DataRow>().FirstOrDefault(dr => dr[objLista.Item2].Equals(e.Value));
				e.Value = drElemento == null ? "" : drElemento[objLista.Item3];
				e.FormattingApplied = true;
			}
		}

		private void cmdNuevo_Click(System.Object sender, System.EventArgs e)
		{
			dtbDatos.Rows.Add(dtbDatos.NewRow());
			Mostrar();
			Editar(grdDatos.Rows[grdDatos.Rows.Count - 1]);
		}

		// Pone el foco en la primera celda visible de la fila (la celda actual de Mono queda en la
		// columna oculta del id al enlazar la rejilla)
		private void Editar(DataGridViewRow pobjFila)
		{
			grdDatos.CurrentCell = pobjFila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			grdDatos.Focus();
		}

		private void cmdGuardar_Click(System.Object sender, System.EventArgs e)
		{
			Mostrar();
			foreach (DataRow drFila in dtbDatos.Select()) {
				if (drFila.RowState != DataRowState.Added && drFila.RowState != DataRowState.Modified)
					continue;
				string strMensaje = ValidarFila(drFila);
				foreach (string strColumna in gstrObligatorios) {
					if (drFila[strColumna].ToString().Trim() == "")
						strMensaje = string.Format(clsFunciones.ObtenerTraduccion(361), grdDatos.Columns[strColumna].HeaderText);
				}
				if (strMensaje != null) {
					MessageBox.Show(strMensaje, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// El foco vuelve a la fila rechazada para corregirla
					Editar(grdDatos.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row == drFila));
					return;
				}
				if (drFila.RowState == DataRowState.Added)
					CompletarFila(drFila);
			}
			try {
				clsFunciones.GuardarTabla(dtbDatos, gstrTabla, gstrClave);
			} catch (SqliteException exc) when (exc.SqliteErrorCode == SQLitePCL.raw.SQLITE_CONSTRAINT) {
				// Restricción de la base de datos: un valor repetido
				MessageBox.Show(clsFunciones.ObtenerTraduccion(362), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			CargarDatos();
		}

		private void cmdSalir_Click(System.Object sender, System.EventArgs e)
		{
			// Cierra el formulario
			this.Dispose();
		}

		private void frmTabla_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && !this.IsDisposed) {
				cmdSalir_Click(null, null);
			}
		}

		protected virtual void EjecutarTraduccion()
		{
			//Traducción de los literales en función del idioma
			this.Text = clsFunciones.ObtenerTraduccion(gintTitulo);
			cmdNuevo.Text = clsFunciones.ObtenerTraduccion(370);
			cmdGuardar.Text = clsFunciones.ObtenerTraduccion(360);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
		}

		private void frmTabla_Load(System.Object sender, System.EventArgs e)
		{
			// Traduce el formulario y lee los datos
			EjecutarTraduccion();
			CargarDatos();
		}
	}
}
