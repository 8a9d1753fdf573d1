/*
 * Carries one point of a chart: a period label plus four decimal series values. The values are
 * plain fields behind get/set properties, with no computation here.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class ReportChartUI
    {
        private string _Periodo;
        [DataMember()]
        public string Periodo
        {
            get { return _Periodo; }
            set { _Periodo = value; }
        }

        /// <summary>
        /// Valor1 through Valor4 are non-nullable decimals, so a series that is never assigned
        /// reads and serializes as 0 rather than being absent.
        /// </summary>
        private decimal _Valor1;
        [DataMember()]
        public decimal Valor1
        {
            get { return _Valor1; }
            set { _Valor1 = value; }
        }

        private decimal _Valor2;
        [DataMember()]
        public decimal Valor2
        {
            get { return _Valor2; }
            set { _Valor2 = value; }
        }
        private decimal _Valor3;
        [DataMember()]
        public decimal Valor3
        {
            get { return _Valor3; }
            set { _Valor3 = value; }
        }
        private decimal _Valor4;
        [DataMember()]
        public decimal Valor4
        {
            get { return _Valor4; }
            set { _Valor4 = value; }
        }
    }
}
