/*
 * Describes how a document is paid: a non-nullable form id, an optional method id, a due date and
 * a duration text, each under its DataMember key.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class PaymentForm
    {
        #region campos privados
        private int paymentFormId;
        private int? paymentMethodId;
        /// <summary>
        /// Not nullable, so when nothing is assigned the form still carries DateTime.MinValue as
        /// its due date.
        /// </summary>
        private DateTime paymentDueDate;
        /// <summary>
        /// Kept as free text; no unit or format is imposed here.
        /// </summary>
        private string durationMeasure;
        #endregion

        #region Campos
        [DataMember(Name = "payment_form_id")]
        public int PaymentFormID
        {
            get { return paymentFormId; }
            set { paymentFormId = value; }
        }

        [DataMember(Name = "payment_method_id")]
        public int? PaymentMethodID
        {
            get { return paymentMethodId; }
            set { paymentMethodId = value; }
        }

        [DataMember(Name = "payment_due_date")]
        public DateTime PaymentDueDate
        {
            get { return paymentDueDate; }
            set { paymentDueDate = value; }
        }

        [DataMember(Name = "duration_measure")]
        public string DurationMeasure
        {
            get { return durationMeasure; }
            set { durationMeasure = value; }
        }
        #endregion
    }
}
