/*
 * Groups an Action and a Security object under one header, and both are null until set. Inside
 * this namespace the name Action binds to the local class, not to System.Action from the using
 * directive.
 */
using System;

namespace Lansazo.DataAccess.Electronic.DIAN1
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
