/*
 * Keeps a Created and an Expires DateTime together with an Attributes object from this namespace.
 * An unset DateTime reads as DateTime.MinValue. Nothing checks the order of the two times or their
 * DateTimeKind.
 */
using System;

namespace Lansazo.DataAccess.Electronic.Radian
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
