/*
 * Extends Radian_Encabezados with an ErrorMessage status held in a plain backing field.
 */
namespace Lansazo.Utilidades
{
    public class RadianStatusProcess : Lansazo.DataAccess.Radian_Encabezados
    {
        private Lansazo.DataAccess.ErrorMessage status;

        public Lansazo.DataAccess.ErrorMessage Status { get { return this.status; } set { status = value; } }
    }
}
