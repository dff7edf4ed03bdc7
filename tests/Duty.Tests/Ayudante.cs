using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Duty.Tests
{
	// Base de datos nueva, sesión y respuesta a los diálogos modales de las pruebas
	static class Ayudante
	{
		public static void BaseDatosNueva()
		{
			clsFunciones.EstablecerDatosAplicacion();
			clsFunciones.gstrIdiomaActivo = "es";
			clsFunciones.gtypUsuarioActivo = new typUsuarioActivo();
			File.Delete(clsFunciones.RutaBaseDatos());
			clsFunciones.ComprobacionesIniciales();
		}

		// Inicia sesión como admin a través de frmAcceso
		public static void IniciarSesion(string pstrUsuario = "admin", string pstrClave = "admin")
		{
			frmPrincipal.gobjAcceso = new frmAcceso();
			Ejecutar(() => frmPrincipal.gobjAcceso.LoadForm(), DialogResult.OK, f => Escribir(f, "txtUsuario", pstrUsuario, "txtClave", pstrClave, "cmdAceptar"));
		}

		// Pone textos en los controles nombrados y pulsa el último (un botón)
		public static void Escribir(Form pfrm, params string[] pstrDatos)
		{
			for (int i = 0; i + 1 < pstrDatos.Length; i += 2)
				Control(pfrm, pstrDatos[i]).Text = pstrDatos[i + 1];
			if (pstrDatos.Length % 2 == 1)
				Clic(Control(pfrm, pstrDatos[pstrDatos.Length - 1]));
		}

		// Un clic del ratón: Mono pasa el foco al control (Select) y pulsa el botón
		public static void Clic(Control pctl)
		{
			typeof(Control).GetMethod("Select", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool), typeof(bool) }, null).Invoke(pctl, new object[] { true, true });
			(pctl as Button)?.PerformClick();
		}

		public static Control Control(Form pfrm, string pstrNombre)
		{
			return (Control)pfrm.GetType().GetField(pstrNombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(pfrm);
		}

		// Llama a un manejador de eventos (privado o no) de un objeto
		public static void Pulsar(object pobj, string pstrMetodo)
		{
			pobj.GetType().GetMethod(pstrMetodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(pobj, new object[] { null, EventArgs.Empty });
		}

		// Ejecuta pAccion mientras un temporizador cierra cada MessageBox con pRespuesta (guarda su
		// texto) y da a cada otro diálogo modal el siguiente paso. Devuelve los textos de los mensajes.
		public static List<string> Ejecutar(Action pAccion, DialogResult pRespuesta, params Action<Form>[] pPasos)
		{
			List<string> lstMensajes = new List<string>();
			Queue<Action<Form>> colPasos = new Queue<Action<Form>>(pPasos);
			bool bolOcupado = false;
			int intTicks = 0;
			Timer tmrDialogos = new Timer { Interval = 150 };
			tmrDialogos.Tick += (s, e) =>
			{
				List<Form> lstFormularios = Application.OpenForms.Cast<Form>().ToList();
				Form frmCaja = lstFormularios.LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if (frmCaja != null)
				{
					lstMensajes.Add((string)frmCaja.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frmCaja));
					frmCaja.DialogResult = pRespuesta;
					return;
				}
				Form frmDialogo = lstFormularios.LastOrDefault(f => f.Modal && !f.IsDisposed);
				if (frmDialogo == null || bolOcupado)
					return;
				if (colPasos.Count > 0)
				{
					Action<Form> objPaso = colPasos.Dequeue();
					bolOcupado = true;
					frmDialogo.BeginInvoke((Action)(() => { try { objPaso(frmDialogo); } finally { bolOcupado = false; } }));
				}
				else if (++intTicks > 40)
					frmDialogo.Dispose();
			};
			tmrDialogos.Start();
			try { pAccion(); }
			finally { tmrDialogos.Stop(); tmrDialogos.Dispose(); }
			return lstMensajes;
		}
	}
}
