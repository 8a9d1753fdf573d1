using System;
using System.Drawing;

namespace Lansazo.WcfService.Properties
{
    /// <summary>
    /// The placeholder images that the files service sends in place of a resource (Common.Recursos.ExistenciasChatGpt.cs:
    /// GetResourceById, GetResourceByIdInventario). No file holds them, so each is drawn here: a
    /// 64x64 gray outline on white. Each read gives a new Bitmap, as a resource manager does.
    /// </summary>
    internal static partial class Resources
    {
        /// <summary>No resource: a frame crossed from corner to corner.</summary>
        internal static Bitmap noImagen
        {
            get { return Dibujar((g, lapiz) => { g.DrawLine(lapiz, 8, 8, 55, 55); g.DrawLine(lapiz, 55, 8, 8, 55); }); }
        }

        /// <summary>A text page: a frame with lines of text.</summary>
        internal static Bitmap noImagenText
        {
            get { return Dibujar((g, lapiz) => { for (int y = 16; y <= 48; y += 8) g.DrawLine(lapiz, 14, y, 49, y); }); }
        }

        /// <summary>A picture: a frame with a sun and two hills.</summary>
        internal static Bitmap noImagenImg
        {
            get { return Dibujar((g, lapiz) => { g.DrawEllipse(lapiz, 38, 12, 12, 12); g.DrawLines(lapiz, new[] { new Point(8, 52), new Point(24, 28), new Point(34, 42), new Point(42, 34), new Point(55, 52) }); }); }
        }

        /// <summary>A file: a frame with a page whose top right corner is folded.</summary>
        internal static Bitmap noImagenArchivo
        {
            get { return Dibujar((g, lapiz) => { g.DrawLines(lapiz, new[] { new Point(18, 10), new Point(38, 10), new Point(46, 18), new Point(46, 54), new Point(18, 54), new Point(18, 10) }); g.DrawLines(lapiz, new[] { new Point(38, 10), new Point(38, 18), new Point(46, 18) }); }); }
        }

        private static Bitmap Dibujar(Action<Graphics, Pen> figura)
        {
            var imagen = new Bitmap(64, 64);
            using (var g = Graphics.FromImage(imagen))
            using (var lapiz = new Pen(Color.Gray, 2))
            {
                g.Clear(Color.White);
                g.DrawRectangle(lapiz, 1, 1, 61, 61);
                figura(g, lapiz);
            }
            return imagen;
        }
    }
}
