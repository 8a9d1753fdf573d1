/*
 * Holds an Action and a Security object, and both stay null until assigned. Inside this namespace
 * the name Action resolves to the local class ahead of System.Action from the using directive.
 */
using System;

namespace Lansazo.DataAccess.Electronic.DIAN2
{
    public class Header
    {
        private Action actionField;
        private Security securityField;


        public Action Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                this.actionField = value;
            }
        }

        public Security Security
        {
            get
            {
                return this.securityField;
            }
            set
            {
                this.securityField = value;
            }
        }
    }
}
