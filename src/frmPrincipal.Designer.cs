namespace Duty
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public static frmAcceso gobjAcceso = null;
        public static frmGestionUsuarios gobjGestionUsuarios = null;
        public static frmGestionTareas gobjGestionTareas = null;
        public static frmGestionAplicaciones gobjGestionAplicaciones = null;
        public static frmAcercaDe gobjAcercaDe = null;
        public static frmIntroducirDatos gobjIntroducirDatos = null;
        public static frmEntradasFijas gobjEntradasFijas = null;
        public static frmRecursos gobjRecursos = null;
        public static frmConsultarDiario gobjConsultarDiario = null;
        public static frmConsultarRecursos gobjConsultarRecursos = null;
        public static frmCopia gobjCopia = null;
        public static frmRestaurar gobjRestaurar = null;
        public static frmAyuda gobjAyuda = null;
        public static frmCambiarClave gobjCambiarClave = null;
        public static frmDetalleTarea gobjDetalleTarea = null;
        public static frmEliminarInformes gobjEliminarInformes = null;
        public static frmCompactar gobjCompactar = null;
        public static frmCierre gobjCierre = null;
        public static frmJornadas gobjCalendarioLaboral = null;
        public static frmConfiguracion gobjConfiguracion = null;
        public static frmAnalisis gobjAnalisis = null;
        public static frmFecha gobjFecha = null;
        public static string gstrUsuarioDefecto = "";

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.mnuPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnuTablas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAplicaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTareasAux = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEntradasFijas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIntroducirDatos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDiarioLaboral = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRecursos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsultarDatos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsultarDiario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetalleTarea = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConsultarRecursos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAnalisisDatos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalendario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalendarioLaboral = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUtilidades = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCambiarClave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCopiaSeguridad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestaurarCopia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompactarBD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEliminarInformes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfiguracion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfiguracionDuty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActualizarDuty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUsuarios = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccesoUsuario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGestionUsuarios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCerrarSesion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.BarraEstado = new System.Windows.Forms.StatusStrip();
            this.staAcercaDe = new System.Windows.Forms.ToolStripStatusLabel();
            this.staUsuario = new System.Windows.Forms.ToolStripStatusLabel();
            this.staNivel = new System.Windows.Forms.ToolStripStatusLabel();
            this.imgGoogle = new System.Windows.Forms.PictureBox();
            this.imgTwitter = new System.Windows.Forms.PictureBox();
            this.imgFacebook = new System.Windows.Forms.PictureBox();
            this.imgWebsite = new System.Windows.Forms.PictureBox();
            this.imgEspanol = new System.Windows.Forms.PictureBox();
            this.imgEnglish = new System.Windows.Forms.PictureBox();
            this.lblEnglish = new System.Windows.Forms.Label();
            this.imgEmail = new System.Windows.Forms.PictureBox();
            this.imgVideo = new System.Windows.Forms.PictureBox();
            this.imgOverview = new System.Windows.Forms.PictureBox();
            this.lblOverview = new System.Windows.Forms.Label();
            this.lblComunity = new System.Windows.Forms.Label();
            this.imgSponsor = new System.Windows.Forms.PictureBox();
            this.lblSponsor = new System.Windows.Forms.Label();
            this.fraInfo = new System.Windows.Forms.GroupBox();
            this.lblTareasCerradasVal = new System.Windows.Forms.Label();
            this.lblTareasCerradas = new System.Windows.Forms.Label();
            this.lblTareasAbiertasVal = new System.Windows.Forms.Label();
            this.lblTareasAbiertas = new System.Windows.Forms.Label();
            this.lblTareasVal = new System.Windows.Forms.Label();
            this.lblTareas = new System.Windows.Forms.Label();
            this.lblRecursosVal = new System.Windows.Forms.Label();
            this.lblRecursos = new System.Windows.Forms.Label();
            this.lblDiasImputadosVal = new System.Windows.Forms.Label();
            this.lblDiasImputados = new System.Windows.Forms.Label();
            this.lblImputacionesTareasVal = new System.Windows.Forms.Label();
            this.lblImputacionesTareas = new System.Windows.Forms.Label();
            this.lblTotalAppVal = new System.Windows.Forms.Label();
            this.lblTotalApp = new System.Windows.Forms.Label();
            this.lblImprodTareasVal = new System.Windows.Forms.Label();
            this.lblImprodTareas = new System.Windows.Forms.Label();
            this.lblImprodGeneralVal = new System.Windows.Forms.Label();
            this.lblImprodGeneral = new System.Windows.Forms.Label();
            this.mnuPrincipal.SuspendLayout();
            this.BarraEstado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgGoogle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTwitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFacebook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWebsite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEspanol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSponsor)).BeginInit();
            this.fraInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuPrincipal
            // 
            this.mnuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTablas,
            this.mnuIntroducirDatos,
            this.mnuConsultarDatos,
            this.mnuCalendario,
            this.mnuUtilidades,
            this.mnuConfiguracion,
            this.mnuUsuarios,
            this.mnuSalir});
            this.mnuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.mnuPrincipal.Name = "mnuPrincipal";
            this.mnuPrincipal.Size = new System.Drawing.Size(1270, 24);
            this.mnuPrincipal.TabIndex = 0;
            this.mnuPrincipal.Text = "menuStrip1";
            // 
            // mnuTablas
            // 
            this.mnuTablas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAplicaciones,
            this.mnuTareasAux,
            this.toolStripMenuItem3,
            this.mnuEntradasFijas});
            this.mnuTablas.Name = "mnuTablas";
            this.mnuTablas.Size = new System.Drawing.Size(106, 20);
            this.mnuTablas.Text = "Tablas Auxiliares";
            // 
            // mnuAplicaciones
            // 
            this.mnuAplicaciones.Image = global::Duty.Properties.Resources.Aplicacion1;
            this.mnuAplicaciones.Name = "mnuAplicaciones";
            this.mnuAplicaciones.Size = new System.Drawing.Size(152, 22);
            this.mnuAplicaciones.Text = "Aplicaciones";
            this.mnuAplicaciones.Click += new System.EventHandler(this.mnuAplicaciones_Click);
            // 
            // mnuTareasAux
            // 
            this.mnuTareasAux.Image = global::Duty.Properties.Resources.Tarea;
            this.mnuTareasAux.Name = "mnuTareasAux";
            this.mnuTareasAux.Size = new System.Drawing.Size(152, 22);
            this.mnuTareasAux.Text = "Tareas";
            this.mnuTareasAux.Click += new System.EventHandler(this.mnuTareasAux_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuEntradasFijas
            // 
            this.mnuEntradasFijas.Image = global::Duty.Properties.Resources.Clip;
            this.mnuEntradasFijas.Name = "mnuEntradasFijas";
            this.mnuEntradasFijas.Size = new System.Drawing.Size(152, 22);
            this.mnuEntradasFijas.Text = "Entradas Fijas";
            this.mnuEntradasFijas.Click += new System.EventHandler(this.mnuEntradasFijas_Click);
            // 
            // mnuIntroducirDatos
            // 
            this.mnuIntroducirDatos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDiarioLaboral,
            this.toolStripMenuItem6,
            this.mnuRecursos});
            this.mnuIntroducirDatos.Name = "mnuIntroducirDatos";
            this.mnuIntroducirDatos.Size = new System.Drawing.Size(104, 20);
            this.mnuIntroducirDatos.Text = "Introducir Datos";
            // 
            // mnuDiarioLaboral
            // 
            this.mnuDiarioLaboral.Image = global::Duty.Properties.Resources.Datos1;
            this.mnuDiarioLaboral.Name = "mnuDiarioLaboral";
            this.mnuDiarioLaboral.Size = new System.Drawing.Size(152, 22);
            this.mnuDiarioLaboral.Text = "Diario Laboral";
            this.mnuDiarioLaboral.Click += new System.EventHandler(this.mnuDiarioLaboral_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuRecursos
            // 
            this.mnuRecursos.Image = global::Duty.Properties.Resources.Recurso;
            this.mnuRecursos.Name = "mnuRecursos";
            this.mnuRecursos.Size = new System.Drawing.Size(152, 22);
            this.mnuRecursos.Text = "Recursos";
            this.mnuRecursos.Click += new System.EventHandler(this.mnuRecursos_Click);
            // 
            // mnuConsultarDatos
            // 
            this.mnuConsultarDatos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConsultarDiario,
            this.mnuDetalleTarea,
            this.toolStripMenuItem4,
            this.mnuConsultarRecursos,
            this.toolStripMenuItem8,
            this.mnuAnalisisDatos});
            this.mnuConsultarDatos.Name = "mnuConsultarDatos";
            this.mnuConsultarDatos.Size = new System.Drawing.Size(103, 20);
            this.mnuConsultarDatos.Text = "Consultar Datos";
            // 
            // mnuConsultarDiario
            // 
            this.mnuConsultarDiario.Image = global::Duty.Properties.Resources.Diario1;
            this.mnuConsultarDiario.Name = "mnuConsultarDiario";
            this.mnuConsultarDiario.Size = new System.Drawing.Size(175, 22);
            this.mnuConsultarDiario.Text = "Consultar Diario";
            this.mnuConsultarDiario.Click += new System.EventHandler(this.mnuConsultarDiario_Click);
            // 
            // mnuDetalleTarea
            // 
            this.mnuDetalleTarea.Image = global::Duty.Properties.Resources.Tarea;
            this.mnuDetalleTarea.Name = "mnuDetalleTarea";
            this.mnuDetalleTarea.Size = new System.Drawing.Size(175, 22);
            this.mnuDetalleTarea.Text = "Detalle de Tarea";
            this.mnuDetalleTarea.Click += new System.EventHandler(this.mnuDetalleTarea_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(172, 6);
            // 
            // mnuConsultarRecursos
            // 
            this.mnuConsultarRecursos.Image = global::Duty.Properties.Resources.Recurso;
            this.mnuConsultarRecursos.Name = "mnuConsultarRecursos";
            this.mnuConsultarRecursos.Size = new System.Drawing.Size(175, 22);
            this.mnuConsultarRecursos.Text = "Consultar Recursos";
            this.mnuConsultarRecursos.Click += new System.EventHandler(this.mnuConsultarRecursos_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(172, 6);
            // 
            // mnuAnalisisDatos
            // 
            this.mnuAnalisisDatos.Image = global::Duty.Properties.Resources.Analisis;
            this.mnuAnalisisDatos.Name = "mnuAnalisisDatos";
            this.mnuAnalisisDatos.Size = new System.Drawing.Size(175, 22);
            this.mnuAnalisisDatos.Text = "Análisis de Datos";
            this.mnuAnalisisDatos.Click += new System.EventHandler(this.mnuAnalisisDatos_Click);
            // 
            // mnuCalendario
            // 
            this.mnuCalendario.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCalendarioLaboral});
            this.mnuCalendario.Name = "mnuCalendario";
            this.mnuCalendario.Size = new System.Drawing.Size(76, 20);
            this.mnuCalendario.Text = "Calendario";
            // 
            // mnuCalendarioLaboral
            // 
            this.mnuCalendarioLaboral.Image = global::Duty.Properties.Resources.date1;
            this.mnuCalendarioLaboral.Name = "mnuCalendarioLaboral";
            this.mnuCalendarioLaboral.Size = new System.Drawing.Size(173, 22);
            this.mnuCalendarioLaboral.Text = "Calendario Laboral";
            this.mnuCalendarioLaboral.Click += new System.EventHandler(this.mnuCalendarioLaboral_Click);
            // 
            // mnuUtilidades
            // 
            this.mnuUtilidades.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCambiarClave,
            this.toolStripMenuItem5,
            this.mnuCopiaSeguridad,
            this.mnuRestaurarCopia,
            this.mnuCompactarBD,
            this.toolStripMenuItem7,
            this.mnuEliminarInformes});
            this.mnuUtilidades.Name = "mnuUtilidades";
            this.mnuUtilidades.Size = new System.Drawing.Size(71, 20);
            this.mnuUtilidades.Text = "Utilidades";
            // 
            // mnuCambiarClave
            // 
            this.mnuCambiarClave.Image = global::Duty.Properties.Resources.Llave;
            this.mnuCambiarClave.Name = "mnuCambiarClave";
            this.mnuCambiarClave.Size = new System.Drawing.Size(209, 22);
            this.mnuCambiarClave.Text = "Cambiar Clave";
            this.mnuCambiarClave.Click += new System.EventHandler(this.mnuCambiarClave_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(206, 6);
            // 
            // mnuCopiaSeguridad
            // 
            this.mnuCopiaSeguridad.Image = global::Duty.Properties.Resources.Backup;
            this.mnuCopiaSeguridad.Name = "mnuCopiaSeguridad";
            this.mnuCopiaSeguridad.Size = new System.Drawing.Size(209, 22);
            this.mnuCopiaSeguridad.Text = "Copia de Seguridad";
            this.mnuCopiaSeguridad.Click += new System.EventHandler(this.mnuCopiaSeguridad_Click);
            // 
            // mnuRestaurarCopia
            // 
            this.mnuRestaurarCopia.Image = global::Duty.Properties.Resources.Restaurar;
            this.mnuRestaurarCopia.Name = "mnuRestaurarCopia";
            this.mnuRestaurarCopia.Size = new System.Drawing.Size(209, 22);
            this.mnuRestaurarCopia.Text = "Restaurar Copia";
            this.mnuRestaurarCopia.Click += new System.EventHandler(this.mnuRestaurarCopia_Click);
            // 
            // mnuCompactarBD
            // 
            this.mnuCompactarBD.Image = global::Duty.Properties.Resources.Herramienta1;
            this.mnuCompactarBD.Name = "mnuCompactarBD";
            this.mnuCompactarBD.Size = new System.Drawing.Size(209, 22);
            this.mnuCompactarBD.Text = "Compactar Base de Datos";
            this.mnuCompactarBD.Click += new System.EventHandler(this.mnuCompactarBD_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(206, 6);
            // 
            // mnuEliminarInformes
            // 
            this.mnuEliminarInformes.Image = global::Duty.Properties.Resources.Eliminar1;
            this.mnuEliminarInformes.Name = "mnuEliminarInformes";
            this.mnuEliminarInformes.Size = new System.Drawing.Size(209, 22);
            this.mnuEliminarInformes.Text = "Eliminar Informes";
            this.mnuEliminarInformes.Click += new System.EventHandler(this.mnuEliminarInformes_Click);
            // 
            // mnuConfiguracion
            // 
            this.mnuConfiguracion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConfiguracionDuty,
            this.toolStripMenuItem2,
            this.mnuActualizarDuty});
            this.mnuConfiguracion.Name = "mnuConfiguracion";
            this.mnuConfiguracion.Size = new System.Drawing.Size(95, 20);
            this.mnuConfiguracion.Text = "Configuración";
            // 
            // mnuConfiguracionDuty
            // 
            this.mnuConfiguracionDuty.Image = global::Duty.Properties.Resources.Configuracion;
            this.mnuConfiguracionDuty.Name = "mnuConfiguracionDuty";
            this.mnuConfiguracionDuty.Size = new System.Drawing.Size(178, 22);
            this.mnuConfiguracionDuty.Text = "Configuración Duty";
            this.mnuConfiguracionDuty.Click += new System.EventHandler(this.mnuConfiguracionDuty_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(175, 6);
            // 
            // mnuActualizarDuty
            // 
            this.mnuActualizarDuty.Image = global::Duty.Properties.Resources.Update;
            this.mnuActualizarDuty.Name = "mnuActualizarDuty";
            this.mnuActualizarDuty.Size = new System.Drawing.Size(178, 22);
            this.mnuActualizarDuty.Text = "Actualizar Duty";
            this.mnuActualizarDuty.Click += new System.EventHandler(this.mnuActualizarDuty_Click);
            // 
            // mnuUsuarios
            // 
            this.mnuUsuarios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAccesoUsuario,
            this.mnuGestionUsuarios,
            this.toolStripMenuItem1,
            this.mnuCerrarSesion});
            this.mnuUsuarios.Name = "mnuUsuarios";
            this.mnuUsuarios.Size = new System.Drawing.Size(64, 20);
            this.mnuUsuarios.Text = "Usuarios";
            // 
            // mnuAccesoUsuario
            // 
            this.mnuAccesoUsuario.Image = global::Duty.Properties.Resources.Acceso;
            this.mnuAccesoUsuario.Name = "mnuAccesoUsuario";
            this.mnuAccesoUsuario.Size = new System.Drawing.Size(178, 22);
            this.mnuAccesoUsuario.Text = "Acceso Usuario";
            this.mnuAccesoUsuario.Click += new System.EventHandler(this.accesoUsuarioToolStripMenuItem_Click);
            // 
            // mnuGestionUsuarios
            // 
            this.mnuGestionUsuarios.Image = global::Duty.Properties.Resources.Usuarios1;
            this.mnuGestionUsuarios.Name = "mnuGestionUsuarios";
            this.mnuGestionUsuarios.Size = new System.Drawing.Size(178, 22);
            this.mnuGestionUsuarios.Text = "Gestión de Usuarios";
            this.mnuGestionUsuarios.Click += new System.EventHandler(this.mnuGestionUsuarios_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(175, 6);
            // 
            // mnuCerrarSesion
            // 
            this.mnuCerrarSesion.Image = global::Duty.Properties.Resources.Sesion;
            this.mnuCerrarSesion.Name = "mnuCerrarSesion";
            this.mnuCerrarSesion.Size = new System.Drawing.Size(178, 22);
            this.mnuCerrarSesion.Text = "Cerrar Sesión";
            this.mnuCerrarSesion.Click += new System.EventHandler(this.mnuCerrarSesion_Click);
            // 
            // mnuSalir
            // 
            this.mnuSalir.Name = "mnuSalir";
            this.mnuSalir.Size = new System.Drawing.Size(41, 20);
            this.mnuSalir.Text = "Salir";
            this.mnuSalir.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // BarraEstado
            // 
            this.BarraEstado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.staAcercaDe,
            this.staUsuario,
            this.staNivel});
            this.BarraEstado.Location = new System.Drawing.Point(0, 766);
            this.BarraEstado.Name = "BarraEstado";
            this.BarraEstado.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.BarraEstado.Size = new System.Drawing.Size(1270, 24);
            this.BarraEstado.TabIndex = 0;
            // 
            // staAcercaDe
            // 
            this.staAcercaDe.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.staAcercaDe.Image = global::Duty.Properties.Resources.Duty_Solo_Logo_32;
            this.staAcercaDe.IsLink = true;
            this.staAcercaDe.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.staAcercaDe.Name = "staAcercaDe";
            this.staAcercaDe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.staAcercaDe.Size = new System.Drawing.Size(103, 19);
            this.staAcercaDe.Text = "Acerca de Duty";
            this.staAcercaDe.Click += new System.EventHandler(this.staAcercaDe_Click);
            // 
            // staUsuario
            // 
            this.staUsuario.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.staUsuario.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.staUsuario.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.staUsuario.Margin = new System.Windows.Forms.Padding(5, 3, 5, 2);
            this.staUsuario.Name = "staUsuario";
            this.staUsuario.Size = new System.Drawing.Size(124, 19);
            this.staUsuario.Text = "No hay sesión abierta";
            // 
            // staNivel
            // 
            this.staNivel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.staNivel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.staNivel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 2);
            this.staNivel.Name = "staNivel";
            this.staNivel.Size = new System.Drawing.Size(4, 19);
            // 
            // imgGoogle
            // 
            this.imgGoogle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgGoogle.Image = global::Duty.Properties.Resources.google;
            this.imgGoogle.Location = new System.Drawing.Point(1188, 27);
            this.imgGoogle.Name = "imgGoogle";
            this.imgGoogle.Size = new System.Drawing.Size(32, 32);
            this.imgGoogle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgGoogle.TabIndex = 1;
            this.imgGoogle.TabStop = false;
            this.imgGoogle.Click += new System.EventHandler(this.imgGoogle_Click);
            // 
            // imgTwitter
            // 
            this.imgTwitter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgTwitter.Image = global::Duty.Properties.Resources.Twitter;
            this.imgTwitter.Location = new System.Drawing.Point(1150, 27);
            this.imgTwitter.Name = "imgTwitter";
            this.imgTwitter.Size = new System.Drawing.Size(32, 32);
            this.imgTwitter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgTwitter.TabIndex = 2;
            this.imgTwitter.TabStop = false;
            this.imgTwitter.Click += new System.EventHandler(this.imgTwitter_Click);
            // 
            // imgFacebook
            // 
            this.imgFacebook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgFacebook.Image = global::Duty.Properties.Resources.Facebook;
            this.imgFacebook.Location = new System.Drawing.Point(1112, 27);
            this.imgFacebook.Name = "imgFacebook";
            this.imgFacebook.Size = new System.Drawing.Size(32, 32);
            this.imgFacebook.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgFacebook.TabIndex = 3;
            this.imgFacebook.TabStop = false;
            this.imgFacebook.Click += new System.EventHandler(this.imgFacebook_Click);
            // 
            // imgWebsite
            // 
            this.imgWebsite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgWebsite.Image = global::Duty.Properties.Resources.website;
            this.imgWebsite.Location = new System.Drawing.Point(1074, 27);
            this.imgWebsite.Name = "imgWebsite";
            this.imgWebsite.Size = new System.Drawing.Size(32, 32);
            this.imgWebsite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgWebsite.TabIndex = 4;
            this.imgWebsite.TabStop = false;
            this.imgWebsite.Click += new System.EventHandler(this.imgWebsite_Click);
            // 
            // imgEspanol
            // 
            this.imgEspanol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgEspanol.Image = global::Duty.Properties.Resources.sp1;
            this.imgEspanol.Location = new System.Drawing.Point(1021, 27);
            this.imgEspanol.Name = "imgEspanol";
            this.imgEspanol.Size = new System.Drawing.Size(32, 32);
            this.imgEspanol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEspanol.TabIndex = 5;
            this.imgEspanol.TabStop = false;
            this.imgEspanol.Click += new System.EventHandler(this.imgEspanol_Click);
            // 
            // imgEnglish
            // 
            this.imgEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgEnglish.Image = global::Duty.Properties.Resources.uk1;
            this.imgEnglish.Location = new System.Drawing.Point(983, 27);
            this.imgEnglish.Name = "imgEnglish";
            this.imgEnglish.Size = new System.Drawing.Size(32, 32);
            this.imgEnglish.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEnglish.TabIndex = 6;
            this.imgEnglish.TabStop = false;
            this.imgEnglish.Click += new System.EventHandler(this.imgEnglish_Click);
            // 
            // lblEnglish
            // 
            this.lblEnglish.Location = new System.Drawing.Point(983, 62);
            this.lblEnglish.Name = "lblEnglish";
            this.lblEnglish.Size = new System.Drawing.Size(70, 13);
            this.lblEnglish.TabIndex = 8;
            this.lblEnglish.Text = "Language";
            this.lblEnglish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgEmail
            // 
            this.imgEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgEmail.Image = global::Duty.Properties.Resources.email;
            this.imgEmail.InitialImage = null;
            this.imgEmail.Location = new System.Drawing.Point(1226, 27);
            this.imgEmail.Name = "imgEmail";
            this.imgEmail.Size = new System.Drawing.Size(32, 32);
            this.imgEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgEmail.TabIndex = 9;
            this.imgEmail.TabStop = false;
            this.imgEmail.Click += new System.EventHandler(this.imgEmail_Click);
            // 
            // imgVideo
            // 
            this.imgVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgVideo.Image = global::Duty.Properties.Resources.video;
            this.imgVideo.Location = new System.Drawing.Point(930, 27);
            this.imgVideo.Name = "imgVideo";
            this.imgVideo.Size = new System.Drawing.Size(32, 32);
            this.imgVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgVideo.TabIndex = 10;
            this.imgVideo.TabStop = false;
            this.imgVideo.Click += new System.EventHandler(this.imgVideo_Click);
            // 
            // imgOverview
            // 
            this.imgOverview.BackColor = System.Drawing.Color.Transparent;
            this.imgOverview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgOverview.Image = global::Duty.Properties.Resources.overview;
            this.imgOverview.Location = new System.Drawing.Point(892, 27);
            this.imgOverview.Name = "imgOverview";
            this.imgOverview.Size = new System.Drawing.Size(32, 32);
            this.imgOverview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOverview.TabIndex = 12;
            this.imgOverview.TabStop = false;
            this.imgOverview.Click += new System.EventHandler(this.imgOverview_Click);
            // 
            // lblOverview
            // 
            this.lblOverview.BackColor = System.Drawing.Color.Transparent;
            this.lblOverview.Location = new System.Drawing.Point(892, 62);
            this.lblOverview.Name = "lblOverview";
            this.lblOverview.Size = new System.Drawing.Size(71, 13);
            this.lblOverview.TabIndex = 13;
            this.lblOverview.Text = "Overview";
            this.lblOverview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblComunity
            // 
            this.lblComunity.Location = new System.Drawing.Point(1074, 62);
            this.lblComunity.Name = "lblComunity";
            this.lblComunity.Size = new System.Drawing.Size(184, 13);
            this.lblComunity.TabIndex = 14;
            this.lblComunity.Text = "Community Links";
            this.lblComunity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgSponsor
            // 
            this.imgSponsor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgSponsor.Image = global::Duty.Properties.Resources.Logo_Small_2;
            this.imgSponsor.Location = new System.Drawing.Point(970, 661);
            this.imgSponsor.Name = "imgSponsor";
            this.imgSponsor.Size = new System.Drawing.Size(263, 74);
            this.imgSponsor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSponsor.TabIndex = 15;
            this.imgSponsor.TabStop = false;
            this.imgSponsor.Click += new System.EventHandler(this.imgSponsor_Click);
            // 
            // lblSponsor
            // 
            this.lblSponsor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSponsor.Location = new System.Drawing.Point(970, 735);
            this.lblSponsor.Name = "lblSponsor";
            this.lblSponsor.Size = new System.Drawing.Size(268, 18);
            this.lblSponsor.TabIndex = 16;
            this.lblSponsor.Text = "Revista digital patrocinadora de Duty 2.1";
            this.lblSponsor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSponsor.Click += new System.EventHandler(this.lblSponsor_Click);
            // 
            // fraInfo
            // 
            this.fraInfo.BackColor = System.Drawing.SystemColors.Control;
            this.fraInfo.Controls.Add(this.lblTotalAppVal);
            this.fraInfo.Controls.Add(this.lblTotalApp);
            this.fraInfo.Controls.Add(this.lblImprodTareasVal);
            this.fraInfo.Controls.Add(this.lblImprodTareas);
            this.fraInfo.Controls.Add(this.lblImprodGeneralVal);
            this.fraInfo.Controls.Add(this.lblImprodGeneral);
            this.fraInfo.Controls.Add(this.lblImputacionesTareasVal);
            this.fraInfo.Controls.Add(this.lblImputacionesTareas);
            this.fraInfo.Controls.Add(this.lblDiasImputadosVal);
            this.fraInfo.Controls.Add(this.lblDiasImputados);
            this.fraInfo.Controls.Add(this.lblRecursosVal);
            this.fraInfo.Controls.Add(this.lblRecursos);
            this.fraInfo.Controls.Add(this.lblTareasCerradasVal);
            this.fraInfo.Controls.Add(this.lblTareasCerradas);
            this.fraInfo.Controls.Add(this.lblTareasAbiertasVal);
            this.fraInfo.Controls.Add(this.lblTareasAbiertas);
            this.fraInfo.Controls.Add(this.lblTareasVal);
            this.fraInfo.Controls.Add(this.lblTareas);
            this.fraInfo.Location = new System.Drawing.Point(35, 661);
            this.fraInfo.Name = "fraInfo";
            this.fraInfo.Size = new System.Drawing.Size(586, 92);
            this.fraInfo.TabIndex = 17;
            this.fraInfo.TabStop = false;
            this.fraInfo.Text = "Información";
            this.fraInfo.Visible = false;
            // 
            // lblTareasCerradasVal
            // 
            this.lblTareasCerradasVal.ForeColor = System.Drawing.Color.Red;
            this.lblTareasCerradasVal.Location = new System.Drawing.Point(544, 27);
            this.lblTareasCerradasVal.Name = "lblTareasCerradasVal";
            this.lblTareasCerradasVal.Size = new System.Drawing.Size(29, 18);
            this.lblTareasCerradasVal.TabIndex = 5;
            this.lblTareasCerradasVal.Tag = "";
            this.lblTareasCerradasVal.Text = "0";
            this.lblTareasCerradasVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTareasCerradas
            // 
            this.lblTareasCerradas.Location = new System.Drawing.Point(389, 27);
            this.lblTareasCerradas.Name = "lblTareasCerradas";
            this.lblTareasCerradas.Size = new System.Drawing.Size(153, 18);
            this.lblTareasCerradas.TabIndex = 4;
            this.lblTareasCerradas.Tag = "";
            this.lblTareasCerradas.Text = "label1";
            // 
            // lblTareasAbiertasVal
            // 
            this.lblTareasAbiertasVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTareasAbiertasVal.Location = new System.Drawing.Point(345, 27);
            this.lblTareasAbiertasVal.Name = "lblTareasAbiertasVal";
            this.lblTareasAbiertasVal.Size = new System.Drawing.Size(29, 18);
            this.lblTareasAbiertasVal.TabIndex = 3;
            this.lblTareasAbiertasVal.Tag = "";
            this.lblTareasAbiertasVal.Text = "0";
            this.lblTareasAbiertasVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTareasAbiertas
            // 
            this.lblTareasAbiertas.Location = new System.Drawing.Point(224, 27);
            this.lblTareasAbiertas.Name = "lblTareasAbiertas";
            this.lblTareasAbiertas.Size = new System.Drawing.Size(124, 18);
            this.lblTareasAbiertas.TabIndex = 2;
            this.lblTareasAbiertas.Tag = "";
            this.lblTareasAbiertas.Text = "label1";
            // 
            // lblTareasVal
            // 
            this.lblTareasVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTareasVal.Location = new System.Drawing.Point(176, 27);
            this.lblTareasVal.Name = "lblTareasVal";
            this.lblTareasVal.Size = new System.Drawing.Size(29, 18);
            this.lblTareasVal.TabIndex = 1;
            this.lblTareasVal.Tag = "";
            this.lblTareasVal.Text = "0";
            this.lblTareasVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTareas
            // 
            this.lblTareas.Location = new System.Drawing.Point(16, 27);
            this.lblTareas.Name = "lblTareas";
            this.lblTareas.Size = new System.Drawing.Size(167, 18);
            this.lblTareas.TabIndex = 0;
            this.lblTareas.Tag = "";
            this.lblTareas.Text = "label1";
            // 
            // lblRecursosVal
            // 
            this.lblRecursosVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblRecursosVal.Location = new System.Drawing.Point(176, 45);
            this.lblRecursosVal.Name = "lblRecursosVal";
            this.lblRecursosVal.Size = new System.Drawing.Size(29, 18);
            this.lblRecursosVal.TabIndex = 7;
            this.lblRecursosVal.Tag = "";
            this.lblRecursosVal.Text = "0";
            this.lblRecursosVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRecursos
            // 
            this.lblRecursos.Location = new System.Drawing.Point(16, 45);
            this.lblRecursos.Name = "lblRecursos";
            this.lblRecursos.Size = new System.Drawing.Size(167, 18);
            this.lblRecursos.TabIndex = 6;
            this.lblRecursos.Tag = "";
            this.lblRecursos.Text = "label1";
            // 
            // lblDiasImputadosVal
            // 
            this.lblDiasImputadosVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblDiasImputadosVal.Location = new System.Drawing.Point(345, 45);
            this.lblDiasImputadosVal.Name = "lblDiasImputadosVal";
            this.lblDiasImputadosVal.Size = new System.Drawing.Size(29, 18);
            this.lblDiasImputadosVal.TabIndex = 9;
            this.lblDiasImputadosVal.Tag = "";
            this.lblDiasImputadosVal.Text = "0";
            this.lblDiasImputadosVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDiasImputados
            // 
            this.lblDiasImputados.Location = new System.Drawing.Point(224, 45);
            this.lblDiasImputados.Name = "lblDiasImputados";
            this.lblDiasImputados.Size = new System.Drawing.Size(124, 18);
            this.lblDiasImputados.TabIndex = 8;
            this.lblDiasImputados.Tag = "";
            this.lblDiasImputados.Text = "label1";
            // 
            // lblImputacionesTareasVal
            // 
            this.lblImputacionesTareasVal.ForeColor = System.Drawing.Color.Red;
            this.lblImputacionesTareasVal.Location = new System.Drawing.Point(544, 45);
            this.lblImputacionesTareasVal.Name = "lblImputacionesTareasVal";
            this.lblImputacionesTareasVal.Size = new System.Drawing.Size(29, 18);
            this.lblImputacionesTareasVal.TabIndex = 11;
            this.lblImputacionesTareasVal.Tag = "";
            this.lblImputacionesTareasVal.Text = "0";
            this.lblImputacionesTareasVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblImputacionesTareas
            // 
            this.lblImputacionesTareas.Location = new System.Drawing.Point(389, 45);
            this.lblImputacionesTareas.Name = "lblImputacionesTareas";
            this.lblImputacionesTareas.Size = new System.Drawing.Size(153, 18);
            this.lblImputacionesTareas.TabIndex = 10;
            this.lblImputacionesTareas.Tag = "";
            this.lblImputacionesTareas.Text = "label1";
            // 
            // lblTotalAppVal
            // 
            this.lblTotalAppVal.ForeColor = System.Drawing.Color.Red;
            this.lblTotalAppVal.Location = new System.Drawing.Point(544, 63);
            this.lblTotalAppVal.Name = "lblTotalAppVal";
            this.lblTotalAppVal.Size = new System.Drawing.Size(29, 18);
            this.lblTotalAppVal.TabIndex = 17;
            this.lblTotalAppVal.Tag = "";
            this.lblTotalAppVal.Text = "0";
            this.lblTotalAppVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalApp
            // 
            this.lblTotalApp.Location = new System.Drawing.Point(389, 63);
            this.lblTotalApp.Name = "lblTotalApp";
            this.lblTotalApp.Size = new System.Drawing.Size(153, 18);
            this.lblTotalApp.TabIndex = 16;
            this.lblTotalApp.Tag = "";
            this.lblTotalApp.Text = "label1";
            // 
            // lblImprodTareasVal
            // 
            this.lblImprodTareasVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblImprodTareasVal.Location = new System.Drawing.Point(345, 63);
            this.lblImprodTareasVal.Name = "lblImprodTareasVal";
            this.lblImprodTareasVal.Size = new System.Drawing.Size(29, 18);
            this.lblImprodTareasVal.TabIndex = 15;
            this.lblImprodTareasVal.Tag = "";
            this.lblImprodTareasVal.Text = "0";
            this.lblImprodTareasVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblImprodTareas
            // 
            this.lblImprodTareas.Location = new System.Drawing.Point(224, 63);
            this.lblImprodTareas.Name = "lblImprodTareas";
            this.lblImprodTareas.Size = new System.Drawing.Size(124, 18);
            this.lblImprodTareas.TabIndex = 14;
            this.lblImprodTareas.Tag = "";
            this.lblImprodTareas.Text = "label1";
            // 
            // lblImprodGeneralVal
            // 
            this.lblImprodGeneralVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblImprodGeneralVal.Location = new System.Drawing.Point(176, 63);
            this.lblImprodGeneralVal.Name = "lblImprodGeneralVal";
            this.lblImprodGeneralVal.Size = new System.Drawing.Size(29, 18);
            this.lblImprodGeneralVal.TabIndex = 13;
            this.lblImprodGeneralVal.Tag = "";
            this.lblImprodGeneralVal.Text = "0";
            this.lblImprodGeneralVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblImprodGeneral
            // 
            this.lblImprodGeneral.Location = new System.Drawing.Point(16, 63);
            this.lblImprodGeneral.Name = "lblImprodGeneral";
            this.lblImprodGeneral.Size = new System.Drawing.Size(167, 18);
            this.lblImprodGeneral.TabIndex = 12;
            this.lblImprodGeneral.Tag = "";
            this.lblImprodGeneral.Text = "label1";
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Duty.Properties.Resources.Logo_Fondo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1270, 790);
            this.Controls.Add(this.fraInfo);
            this.Controls.Add(this.lblSponsor);
            this.Controls.Add(this.imgSponsor);
            this.Controls.Add(this.lblComunity);
            this.Controls.Add(this.lblOverview);
            this.Controls.Add(this.imgOverview);
            this.Controls.Add(this.imgVideo);
            this.Controls.Add(this.imgEmail);
            this.Controls.Add(this.lblEnglish);
            this.Controls.Add(this.imgEnglish);
            this.Controls.Add(this.imgEspanol);
            this.Controls.Add(this.imgWebsite);
            this.Controls.Add(this.imgFacebook);
            this.Controls.Add(this.imgTwitter);
            this.Controls.Add(this.imgGoogle);
            this.Controls.Add(this.BarraEstado);
            this.Controls.Add(this.mnuPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuPrincipal;
            this.MaximizeBox = false;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Duty by JalriTo";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.mnuPrincipal.ResumeLayout(false);
            this.mnuPrincipal.PerformLayout();
            this.BarraEstado.ResumeLayout(false);
            this.BarraEstado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgGoogle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTwitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFacebook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWebsite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEspanol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSponsor)).EndInit();
            this.fraInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem mnuUsuarios;
        private System.Windows.Forms.ToolStripMenuItem mnuSalir;
        private System.Windows.Forms.ToolStripMenuItem mnuAccesoUsuario;
        private System.Windows.Forms.ToolStripMenuItem mnuIntroducirDatos;
        private System.Windows.Forms.ToolStripMenuItem mnuDiarioLaboral;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarDatos;
        private System.Windows.Forms.ToolStripMenuItem mnuGestionUsuarios;
        private System.Windows.Forms.StatusStrip BarraEstado;
        private System.Windows.Forms.ToolStripStatusLabel staUsuario;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuCerrarSesion;
        private System.Windows.Forms.ToolStripMenuItem mnuTablas;
        private System.Windows.Forms.ToolStripMenuItem mnuAplicaciones;
        private System.Windows.Forms.ToolStripMenuItem mnuTareasAux;
        private System.Windows.Forms.ToolStripStatusLabel staNivel;
        private System.Windows.Forms.ToolStripStatusLabel staAcercaDe;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuEntradasFijas;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnuRecursos;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarDiario;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarRecursos;
        private System.Windows.Forms.ToolStripMenuItem mnuUtilidades;
        private System.Windows.Forms.ToolStripMenuItem mnuCopiaSeguridad;
        private System.Windows.Forms.ToolStripMenuItem mnuRestaurarCopia;
        private System.Windows.Forms.ToolStripMenuItem mnuCambiarClave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuDetalleTarea;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminarInformes;
        private System.Windows.Forms.ToolStripMenuItem mnuCompactarBD;
        private System.Windows.Forms.ToolStripMenuItem mnuCalendario;
        private System.Windows.Forms.ToolStripMenuItem mnuCalendarioLaboral;
        private System.Windows.Forms.PictureBox imgGoogle;
        private System.Windows.Forms.PictureBox imgTwitter;
        private System.Windows.Forms.PictureBox imgFacebook;
        private System.Windows.Forms.PictureBox imgWebsite;
        private System.Windows.Forms.PictureBox imgEspanol;
        private System.Windows.Forms.PictureBox imgEnglish;
        private System.Windows.Forms.Label lblEnglish;
        private System.Windows.Forms.ToolStripMenuItem mnuConfiguracion;
        private System.Windows.Forms.ToolStripMenuItem mnuConfiguracionDuty;
        private System.Windows.Forms.PictureBox imgEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuActualizarDuty;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem mnuAnalisisDatos;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.PictureBox imgVideo;
        private System.Windows.Forms.PictureBox imgOverview;
        private System.Windows.Forms.Label lblOverview;
        private System.Windows.Forms.Label lblComunity;
        private System.Windows.Forms.PictureBox imgSponsor;
        private System.Windows.Forms.Label lblSponsor;
        private System.Windows.Forms.GroupBox fraInfo;
        private System.Windows.Forms.Label lblTareas;
        private System.Windows.Forms.Label lblTareasVal;
        private System.Windows.Forms.Label lblTareasAbiertasVal;
        private System.Windows.Forms.Label lblTareasAbiertas;
        private System.Windows.Forms.Label lblTareasCerradasVal;
        private System.Windows.Forms.Label lblTareasCerradas;
        private System.Windows.Forms.Label lblRecursosVal;
        private System.Windows.Forms.Label lblRecursos;
        private System.Windows.Forms.Label lblDiasImputadosVal;
        private System.Windows.Forms.Label lblDiasImputados;
        private System.Windows.Forms.Label lblImputacionesTareasVal;
        private System.Windows.Forms.Label lblImputacionesTareas;
        private System.Windows.Forms.Label lblTotalAppVal;
        private System.Windows.Forms.Label lblTotalApp;
        private System.Windows.Forms.Label lblImprodTareasVal;
        private System.Windows.Forms.Label lblImprodTareas;
        private System.Windows.Forms.Label lblImprodGeneralVal;
        private System.Windows.Forms.Label lblImprodGeneral;

    }
}
