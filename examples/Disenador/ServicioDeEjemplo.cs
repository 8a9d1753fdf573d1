/*
 * Intercepts each call made through a transparent proxy of ILansazoService. It either answers the
 * call with samples built in memory or forwards it to the wrapped service. Invoke chooses by
 * method name alone, so overloads that share a name get the same sample answer. Forwarded calls
 * run by reflection, and their exceptions come back as exception replies. The template lists come
 * from Plantilla, the template rows from DisenoFactura or DisenoCertificado (built from Campo and
 * Recuadro), and the contract from ContratoDeEjemplo. Every answer is built anew on each call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Lansazo.DataAccess;
using Lansazo.WcfService;

namespace Lansazo.Disenador.Example
{
    /// <summary>
    /// The service as the example gives it to the form with "ejemplo": the templates' operations
    /// (PlantillasDocsFillsCombos, PlantillasDocsFillsCombosByTipo, VPlantillasGet) and the certificate's
    /// contract (VNominaContratosGet) answer with a sample, since no database runs here; every other
    /// operation goes to the service it wraps.
    /// </summary>
    internal class ServicioDeEjemplo : RealProxy
    {
        public const string Factura = "Factura de ejemplo";
        public const string Certificado = "Certificado laboral de ejemplo";
        /// <summary>
        /// IdContrato of the sample contract. VNominaContratosGet returns this contract whatever
        /// arguments it receives.
        /// </summary>
        public const int Contrato = 7;
        /// <summary>
        /// These are the Codigo values of the two sample templates. VPlantillasGet returns the
        /// certificate rows only for IdCertificado; any other code gets the invoice rows.
        /// </summary>
        private const int IdFactura = 1;
        private const int IdCertificado = 2;

        private readonly ILansazoService servicio;

        /// <summary>
        /// Passing the interface type to the base lets GetTransparentProxy return an object that
        /// can be cast to ILansazoService, and every call on that object arrives in Invoke.
        /// </summary>
        public ServicioDeEjemplo(ILansazoService servicio) : base(typeof(ILansazoService))
        {
            this.servicio = servicio;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var llamada = (IMethodCallMessage)msg;
            // The same array goes back as the reply's out arguments, so ref or out values that
            // reflection writes into it reach the caller.
            object[] args = llamada.Args;
            object respuesta;
            switch (llamada.MethodName)
            {
                case "PlantillasDocsFillsCombos":
                    respuesta = new List<PlantillasUI> { Plantilla(IdFactura, Factura) };
                    break;
                case "PlantillasDocsFillsCombosByTipo":
                    respuesta = new List<PlantillasUI> { Plantilla(IdCertificado, Certificado) };
                    break;
                case "VPlantillasGet":
                    // The first argument is unboxed as an int. For example, VPlantillasGet(2)
                    // gives the certificate rows, while VPlantillasGet(1) or VPlantillasGet(9)
                    // gives the invoice rows.
                    respuesta = (int)args[0] == IdCertificado ? DisenoCertificado() : DisenoFactura();
                    break;
                case "VNominaContratosGet":
                    respuesta = new List<VNominaContratos> { ContratoDeEjemplo() };
                    break;
                default:
                    try
                    {
                        respuesta = llamada.MethodBase.Invoke(servicio, args);
                    }
                    catch (TargetInvocationException ex)
                    {
                        // Reflection wraps the service's exception in a TargetInvocationException.
                        // The inner exception is returned, so the caller sees the service's own
                        // exception rather than the wrapper.
                        return new ReturnMessage(ex.InnerException, llamada);
                    }
                    break;
            }
            // Carries the return value, the arguments as out arguments with their count, and the
            // caller's logical call context.
            return new ReturnMessage(respuesta, args, args.Length, llamada.LogicalCallContext, llamada);
        }

        private static PlantillasUI Plantilla(int codigo, string nombre)
        {
            return new PlantillasUI { Codigo = codigo, Descripcion = nombre, MargenLeft = 1.27m, MargenRight = 1.27m, MargenTop = 1.27m, MargenBottom = 1.27m };
        }

        /// <summary>A row of a template: the element, its section (0 header, 1 detail, 2 totals), position and size.</summary>
        private static VPlantillasDet Campo(int id, string nombre, int seccion, int x, int y, int ancho, int alto, string valor = null)
        {
            // IdControl is derived from id: Campo(6, ...) gives IdControl 106. Every row starts
            // visible with a 9-point font, and callers change the size, bold or alignment
            // afterwards.
            return new VPlantillasDet
            {
                IdPlantillaDet = id, IdControl = 100 + id, NomControl = nombre, TipoSeccion = seccion,
                PosIzquierda = x, PosSuperior = y, PosAncho = ancho, PosAlto = alto, Valor = valor,
                FuenteTipo = "DejaVu Sans", FuenteTamano = 9, EsVisible = true
            };
        }

        private static VPlantillasDet Recuadro(VPlantillasDet campo)
        {
            // Recuadro changes the row in place and returns the same object, so it can wrap a
            // Campo call inside the list initializer.
            campo.BordeEstilo = 2; // Solid
            campo.ColorBorde = "255*80*80*80";
            return campo;
        }

        private static List<VPlantillasDet> DisenoFactura()
        {
            VPlantillasDet empresa = Campo(1, "NombreEmpresa", 0, 110, 10, 330, 24, "Comercializadora de Ejemplo S.A.S.");
            empresa.FuenteTamano = 12;
            empresa.FuenteNegrilla = true;
            VPlantillasDet titulo = Campo(2, "TituloDocumento", 0, 520, 10, 260, 24, "FACTURA DE VENTA");
            titulo.FuenteTamano = 13;
            titulo.FuenteNegrilla = true;
            titulo.FuenteAlineacion = 3; // Right
            titulo.FuenteColor = "255*0*70*140";
            VPlantillasDet logo = Campo(3, "Logo", 0, 10, 10, 90, 60);
            logo.Recurso = Logo();
            // The date is split into three boxes, each placed 5 pixels after the previous one
            // ends: day at 600, month at 600+40+5=645, year at 645+40+5=690.
            VPlantillasDet fecha = Recuadro(Campo(6, "diaFecha", 0, 600, 44, 40, 20));
            VPlantillasDet mes = Recuadro(Campo(7, "mesFecha", 0, 645, 44, 40, 20));
            VPlantillasDet anio = Recuadro(Campo(8, "anoFecha", 0, 690, 44, 90, 20));
            // Row 30 is in the totals section at y 80, which is just below the Total box at y 56
            // with its height of 20.
            VPlantillasDet enLetras = Recuadro(Campo(30, "totalChequeenletras", 2, 10, 80, 500, 20));
            var filas = new List<VPlantillasDet>
            {
                empresa, titulo, logo,
                Campo(4, "NitEmpresa", 0, 110, 36, 330, 18, "NIT 900.000.000-1"),
                Campo(5, "EtiquetaFecha", 0, 520, 46, 75, 18, "Fecha:"),
                fecha, mes, anio,
                Campo(9, "EtiquetaCliente", 0, 10, 84, 70, 18, "Cliente:"),
                Recuadro(Campo(10, "NombreCliente", 0, 85, 82, 420, 20, "Nombre del cliente")),
                Campo(11, "EtiquetaNit", 0, 520, 84, 40, 18, "NIT:"),
                Recuadro(Campo(12, "NitCliente", 0, 565, 82, 215, 20, "Identificación")),
                Recuadro(Campo(20, "ColCodigo", 1, 10, 10, 90, 22, "Código")),
                Recuadro(Campo(21, "ColDescripcion", 1, 100, 10, 380, 22, "Descripción")),
                Recuadro(Campo(22, "ColCantidad", 1, 480, 10, 100, 22, "Cantidad")),
                Recuadro(Campo(23, "ColValor", 1, 580, 10, 200, 22, "Valor")),
                Campo(24, "Subtotal", 2, 520, 10, 100, 18, "Subtotal"),
                Recuadro(Campo(25, "ValorSubtotal", 2, 630, 8, 150, 20, "0.00")),
                Campo(26, "Iva", 2, 520, 34, 100, 18, "IVA"),
                Recuadro(Campo(27, "ValorIva", 2, 630, 32, 150, 20, "0.00")),
                Campo(28, "Total", 2, 520, 58, 100, 18, "Total"),
                Recuadro(Campo(29, "ValorTotal", 2, 630, 56, 150, 20, "0.00")),
                enLetras,
            };
            return filas;
        }

        private static List<VPlantillasDet> DisenoCertificado()
        {
            VPlantillasDet titulo = Campo(1, "TituloCertificado", 0, 200, 10, 400, 24, "CERTIFICADO LABORAL");
            titulo.FuenteTamano = 14;
            titulo.FuenteNegrilla = true;
            titulo.FuenteAlineacion = 2; // Center
            var filas = new List<VPlantillasDet> { titulo, Campo(2, "EmpresaNombre", 0, 200, 38, 400, 20) };
            string[] campos = { "NombreEmpleado", "IdentiEmpleado", "NomCargo", "FechaActual", "IdContrato", "NomTipoContrato", "FechaIniContrato", "Sueldo" };
            // Labels get even ids 10 to 24 and fields odd ids 11 to 25, so they never collide with
            // the title's 1 or the company's 2.
            for (int i = 0; i < campos.Length; i++)
            {
                // Two columns of four: the title, and the contract's field beside it.
                int x = i < 4 ? 10 : 410, y = 74 + 28 * (i % 4);
                // For example, i = 5 (NomTipoContrato) gives x = 410 and y = 74 + 28·1 = 102. The
                // label gets id 20 at y 104, and the field gets id 21 at x 540. Labels have no
                // text value.
                VPlantillasDet etiqueta = Campo(10 + 2 * i, "lbl" + campos[i], 0, x, y + 2, 125, 20);
                etiqueta.FuenteNegrilla = true;
                filas.Add(etiqueta);
                filas.Add(Recuadro(Campo(11 + 2 * i, campos[i], 0, x + 130, y, 240, 22)));
            }
            return filas;
        }

        private static VNominaContratos ContratoDeEjemplo()
        {
            // Every field that DisenoCertificado lays out can be filled from this one row.
            return new VNominaContratos
            {
                IdContrato = Contrato, NombreEmpleado = "Ana María Pérez", IdentiEmpleado = "52.000.000", NomTipo = "Término indefinido",
                NomCargo = "Analista contable", FechaIni = new DateTime(2019, 3, 1), SueldoIni = 3500000m, EmpresaNombre = "Comercializadora de Ejemplo S.A.S."
            };
        }

        /// <summary>The sample company's logo, a picture of the template.</summary>
        private static byte[] Logo()
        {
            // The picture is 90 by 60 pixels, the same size as the Logo row in DisenoFactura, so
            // it fills that box.
            using (var imagen = new Bitmap(90, 60))
            using (var g = Graphics.FromImage(imagen))
            using (var fuente = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.FromArgb(0, 70, 140));
                g.DrawString("LOGO", fuente, Brushes.White, 10, 18);
                imagen.Save(ms, ImageFormat.Png);
                // The bytes are copied out before the using blocks dispose the stream and the
                // bitmap.
                return ms.ToArray();
            }
        }
    }
}
