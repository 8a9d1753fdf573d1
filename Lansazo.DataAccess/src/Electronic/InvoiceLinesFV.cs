/*
 * Line type used by DocumentEquivalentPOS that adds two optional integers, AgentParty and
 * AgentPartyDV, to the InvoiceLinesBase fields; both stay null when never set.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class InvoiceLinesFV : InvoiceLinesBase
    {
        #region campos privados
        private int? agentParty;
        private int? agentPartyDv;
        #endregion

        #region Campos
        [DataMember(Name = "agentparty")]
        public int? AgentParty
        {
            get { return agentParty; }
            set { agentParty = value; }
        }

        [DataMember(Name = "agentparty_dv")]
        public int? AgentPartyDV
        {
            get { return agentPartyDv; }
            set { agentPartyDv = value; }
        }
        #endregion
    }
}
