/*
 * Holds the same eight email audit values as Audit_Emails in plain get/set properties, without
 * data contract attributes, a change tracker or notification. Assignments are stored directly and
 * nothing records that they happened.
 */
namespace Lansazo.DataAccess {
    public class Audit_Emails_NoRef {
        
        private int _IdAudit_Email;
        
        private int _IdCodigo;
        
        private int _IdInterface;
        
        private int _Sist_IdUsuario;
        
        private string _Sist_NomUsuario;
        
        /// <summary>
        /// A new instance has Sist_Fecha at DateTime.MinValue and RowGuid at Guid.Empty because
        /// neither is nullable, while Sist_NomUsuario and Recurso start as null.
        /// </summary>
        private System.DateTime _Sist_Fecha;
        
        private System.Guid _RowGuid;
        
        private byte[] _Recurso;
        
        public int IdAudit_Email {
            get {
                return this._IdAudit_Email;
            }
            set {
                this._IdAudit_Email = value;
            }
        }
        
        public int IdCodigo {
            get {
                return this._IdCodigo;
            }
            set {
                this._IdCodigo = value;
            }
        }
        
        public int IdInterface {
            get {
                return this._IdInterface;
            }
            set {
                this._IdInterface = value;
            }
        }
        
        public int Sist_IdUsuario {
            get {
                return this._Sist_IdUsuario;
            }
            set {
                this._Sist_IdUsuario = value;
            }
        }
        
        public string Sist_NomUsuario {
            get {
                return this._Sist_NomUsuario;
            }
            set {
                this._Sist_NomUsuario = value;
            }
        }
        
        public System.DateTime Sist_Fecha {
            get {
                return this._Sist_Fecha;
            }
            set {
                this._Sist_Fecha = value;
            }
        }
        
        public System.Guid RowGuid {
            get {
                return this._RowGuid;
            }
            set {
                this._RowGuid = value;
            }
        }
        
        /// <summary>
        /// The setter keeps the caller's array reference, not a copy, so later changes made to that
        /// array through either reference show up here.
        /// </summary>
        public byte[] Recurso {
            get {
                return this._Recurso;
            }
            set {
                this._Recurso = value;
            }
        }
    }
}
