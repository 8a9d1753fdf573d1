/*
 * Holds an _attributes object and the Created and Expires instants of a security timestamp.
 */
using System;

namespace Lansazo.DataAccess.Electronic.Radian.Send.Response
{
    public class Timestamp
    {
        private Attributes attributesField;

        /// <summary>
        /// DateTime is a value type, so an unset Created or Expires reads as DateTime.MinValue
        /// rather than null. Test for that value before comparing times or computing how long the
        /// timestamp stays valid.
        /// </summary>
        private DateTime createdField;

        private DateTime expiresField;

        public Attributes _attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        public DateTime Created
        {
            get
            {
                return this.createdField;
            }
            set
            {
                this.createdField = value;
            }
        }

        public DateTime Expires
        {
            get
            {
                return this.expiresField;
            }
            set
            {
                this.expiresField = value;
            }
        }
    }
}
