/*
 * Line type that adds a generation/transmission type id and a start date to the shared line fields
 * of InvoiceLinesBase.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class InvoiceLinesDS : InvoiceLinesBase
    {
        #region campos privados
        private int typeGenerationTransmitionId;
        /// <summary>
        /// DateTime is a value type, so an unset start date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime startDate;
        #endregion

        #region Campos
        [DataMember(Name = "type_generation_transmition_id")]
        public int TypeGenerationTransmitionId
        {
            get { return typeGenerationTransmitionId; }
            set { typeGenerationTransmitionId = value; }
        }

        [DataMember(Name = "start_date")]
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        #endregion
    }
}
