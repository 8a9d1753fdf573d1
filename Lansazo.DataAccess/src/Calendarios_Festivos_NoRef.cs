/*
 * Holds the same five members as Calendarios_Festivos in plain fields, without serialization
 * attributes, equality checks, change tracking or PropertyChanged events.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class Calendarios_Festivos_NoRef
    {
        private int m_IdFestivo;
        /// <summary>
        /// Non-nullable, so an unset m_Dia reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime m_Dia;
        private short m_IdTipo;
        private string m_NomFestivo;
        private string m_DescripFestivo;

        /// <summary>
        /// Setters store without comparing, so assigning the current value has no effect beyond the
        /// write itself.
        /// </summary>
        public int IdFestivo
        {
            get
            {
                return m_IdFestivo;
            }
            set
            {
                m_IdFestivo = value;
            }
        }

        public DateTime Dia
        {
            get
            {
                return m_Dia;
            }
            set
            {
                m_Dia = value;
            }
        }

        public short IdTipo
        {
            get
            {
                return m_IdTipo;
            }
            set
            {
                m_IdTipo = value;
            }
        }

        public string NomFestivo
        {
            get
            {
                return m_NomFestivo;
            }
            set
            {
                m_NomFestivo = value;
            }
        }

        public string DescripFestivo
        {
            get
            {
                return m_DescripFestivo;
            }
            set
            {
                m_DescripFestivo = value;
            }
        }
    }
}
