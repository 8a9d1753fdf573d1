/*
 * Holds an Action as a pair: an Attributes object in _attributes and a text payload in _value.
 * Both start null and are stored as given, with no checks on set.
 */
using System;

namespace Lansazo.DataAccess.Electronic.DIAN1
{
    public class Action
    {

        private Attributes _attributesField;

        private string _valueField;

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

        public string _value
        {
            get
            {
                return _valueField;
            }
            set
            {
                _valueField = value;
            }
        }
    }
}
