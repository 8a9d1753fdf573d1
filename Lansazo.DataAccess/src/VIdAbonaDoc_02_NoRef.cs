/*
 * Carries the same fifteen payment-document values as PaymentDocument, with identical names and
 * types, as a plain object whose properties only read and write their backing fields. It has no
 * serialization attributes, raises no change notifications and keeps no change tracker, so
 * assigning a value has no side effects.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    // VIdAbonaDoc_02_NoRef
    public class VIdAbonaDoc_02_NoRef
    {
        #region Primitive Properties
    
        /// <summary>
        /// Setters accept any int, including 0 or negative values; nothing here checks identifiers.
        /// </summary>
        public int IdEncab
        {
            get { return _idEncab; }
            set { _idEncab = value; }
        }	private int _idEncab;
    
        public int IdDocumento
        {
            get { return _idDocumento; }
            set { _idDocumento = value; }
        }	private int _idDocumento;
    
        public int IdEncabCont
        {
            get { return _idEncabCont; }
            set { _idEncabCont = value; }
        }	private int _idEncabCont;
    
        /// <summary>
        /// Saldo, SaldoExt, IdMoneda and Anticipo are nullable and start as null, while the
        /// non-nullable numeric properties start at 0.
        /// </summary>
        public decimal? Saldo
        {
            get { return _saldo; }
            set { _saldo = value; }
        }	private decimal? _saldo;
    
        /// <summary>
        /// String properties start as null and are stored exactly as given, with no trimming or
        /// checks.
        /// </summary>
        public string CodDocumento
        {
            get { return _codDocumento; }
            set { _codDocumento = value; }
        }	private string _codDocumento;
    
        public string IdPrefijo
        {
            get { return _idPrefijo; }
            set { _idPrefijo = value; }
        }	private string _idPrefijo;
    
        public int NumDocumento
        {
            get { return _numDocumento; }
            set { _numDocumento = value; }
        }	private int _numDocumento;
    
        public string DocReferencia
        {
            get { return _docReferencia; }
            set { _docReferencia = value; }
        }	private string _docReferencia;
    
        public int? IdMoneda
        {
            get { return _idMoneda; }
            set { _idMoneda = value; }
        }	private int? _idMoneda;
    
        public int IdCliente
        {
            get { return _idCliente; }
            set { _idCliente = value; }
        }	private int _idCliente;
    
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }	private string _descripcion;
    
        public decimal? SaldoExt
        {
            get { return _saldoExt; }
            set { _saldoExt = value; }
        }	private decimal? _saldoExt;
    
        /// <summary>
        /// DebitoExt and CreditoExt are non-nullable decimals, so a value that was never set cannot
        /// be told apart from 0.
        /// </summary>
        public decimal DebitoExt
        {
            get { return _debitoExt; }
            set { _debitoExt = value; }
        }	private decimal _debitoExt;
    
        public decimal CreditoExt
        {
            get { return _creditoExt; }
            set { _creditoExt = value; }
        }	private decimal _creditoExt;
    
        public decimal? Anticipo
        {
            get { return _anticipo; }
            set { _anticipo = value; }
        }	private decimal? _anticipo;

        #endregion
    
    

    }
    
}
