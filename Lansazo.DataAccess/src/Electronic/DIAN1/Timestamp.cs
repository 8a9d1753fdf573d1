/*
 * Records a Created and an Expires DateTime next to an Attributes object. An unset DateTime reads
 * as DateTime.MinValue rather than null. Nothing checks that Expires comes after Created or
 * enforces any DateTimeKind.
 */
using System;

namespace Lansazo.DataAccess.Electronic.DIAN1
{
    public class Timestamp
    {
        private Attributes _attributesField;

        private DateTime createdField;

        private DateTime expiresField;

        public Attributes _attributes
        {
            get
            {
                return _attributesField;
            }
            set
            {
                _attributesField = value;
            }
        }

        public DateTime Created
        {
            get
            {
                return createdField;
            }
            set
            {
                createdField = value;
            }
        }

        public DateTime Expires
        {
            get
            {
                return expiresField;
            }
            set
            {
                expiresField = value;
            }
        }

    }
}
