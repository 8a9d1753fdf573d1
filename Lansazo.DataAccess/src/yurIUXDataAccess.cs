/*
 * Defines the row shapes for four permission result sets, and declares each shape twice. The first
 * version of each is a data contract: its properties are opt-in [DataMember]s and its setters skip
 * a write when the new value equals the stored one. The second, named _NoRef, has the same fields
 * and property names but no serialization attributes, and its setters always assign. None of these
 * types has any methods or logic beyond field-backed get and set, so values enter and leave only
 * through the properties and no input is checked. Because the twins match field for field, a
 * column added to one shape needs the same change in its twin to keep the pair alike.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Lansazo.DataAccess
{
     [DataContract(IsReference = true)]
    public partial class GetPermisosAlertas_Result
    {
        /// <summary>
        /// _idPermAlerta is the only non-nullable field in this class, so an instance whose
        /// IdPermAlerta was never set reads 0 rather than null. The other three fields start as
        /// null.
        /// </summary>
        private int _idPermAlerta;
        private string _nomPermAlerta;
        private Nullable<bool> _esActivo;
        private Nullable<int> _idUsuario;

        #region Properties
                /// <summary>
                /// In a class marked [DataContract], membership is opt-in: a property without
                /// [DataMember] is left out of serialization. With no Name given, the element name
                /// is the property name, IdPermAlerta.
                /// </summary>
                [DataMember]
        public int IdPermAlerta 
        {
            get 
            {
               return this._idPermAlerta; 
            }
           
            set 
            {
               // Returns early when the incoming id equals the stored one. For an int this leaves
               // exactly the state an assignment would, so setting 5 over 5 changes nothing.
               if(this._idPermAlerta == value)
                    return;
   
               this._idPermAlerta = value; 
            }
        }
   
        
        [DataMember]
        public string NomPermAlerta 
        {
            get 
            {
               return this._nomPermAlerta; 
            }
           
            set 
            {
               // String == compares content with an ordinal, case-sensitive comparison. "abc" over
               // "ABC" therefore writes, while an equal but distinct "abc" instance is skipped and
               // the old instance stays stored.
               if(this._nomPermAlerta == value)
                    return;
   
               this._nomPermAlerta = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<bool> EsActivo 
        {
            get 
            {
               return this._esActivo; 
            }
           
            set 
            {
               // Lifted equality on bool? treats null == null as true and null == false as false.
               // Moving from null to false still writes; repeating true does not.
               if(this._esActivo == value)
                    return;
   
               this._esActivo = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> IdUsuario 
        {
            get 
            {
               return this._idUsuario; 
            }
           
            set 
            {
               // Comparing a null id with 7 yields false under lifted equality, so that write goes
               // through. Only null over null, or the same number over itself, is skipped.
               if(this._idUsuario == value)
                    return;
   
               this._idUsuario = value; 
            }
        }
   
        #endregion
   
        }
   
    
    public partial class GetPermisosAlertas_Result_NoRef
    {
        /// <summary>
        /// The fields and types match GetPermisosAlertas_Result one for one. This class carries no
        /// DataContract, DataMember or IsReference setting.
        /// </summary>
        private int _idPermAlerta;
        private string _nomPermAlerta;
        private Nullable<bool> _esActivo;
        private Nullable<int> _idUsuario;

        #region Properties
        /// <summary>
        /// The property name and type match the contract twin's IdPermAlerta, so a value read from
        /// one can be set on the other without conversion.
        /// </summary>
        public int IdPermAlerta 
        {
            get 
            {
               return this._idPermAlerta; 
            }
           
            set 
            {
                  
               // Unlike the contract twin, this setter assigns with no equality check. For an int
               // the stored value ends up the same either way.
               this._idPermAlerta = value; 
            }
        }
   
        
        public string NomPermAlerta 
        {
            get 
            {
               return this._nomPermAlerta; 
            }
           
            set 
            {
                  
               // The assignment is unconditional, so an equal but distinct string replaces the
               // stored instance. This is the one observable difference from the guarded setter in
               // the twin.
               this._nomPermAlerta = value; 
            }
        }
   
        
        public Nullable<bool> EsActivo 
        {
            get 
            {
               return this._esActivo; 
            }
           
            set 
            {
                  
               // Stores null, true or false as given. No default is substituted for null.
               this._esActivo = value; 
            }
        }
   
        
        public Nullable<int> IdUsuario 
        {
            get 
            {
               return this._idUsuario; 
            }
           
            set 
            {
                  
               // IdUsuario is int? here as in the twin, so a row with no user keeps null rather
               // than 0.
               this._idUsuario = value; 
            }
        }
   
        #endregion
   
        }
   
     [DataContract(IsReference = true)]
    public partial class GetPermisosControlesUsuarios_Result
    {
        /// <summary>
        /// The class has thirteen fields, and all but _idControlInt are nullable or strings. An
        /// unset instance therefore reads IdControlInt as 0 and IdControl as null. The two ids are
        /// stored independently, and nothing here keeps them in step.
        /// </summary>
        private Nullable<int> _idUsuario;
        private Nullable<int> _idControl;
        private int _idControlInt;
        private Nullable<int> _idInterface;
        private Nullable<bool> _esActivo;
        /// <summary>
        /// _valorDefault, _listaItems and _titulo are stored exactly as given. Nothing here parses
        /// ListaItems into separate items or checks ValorDefault against it.
        /// </summary>
        private string _valorDefault;
        private string _listaItems;
        private string _titulo;
        private Nullable<bool> _esRequerido;
        /// <summary>
        /// _idTipoFiltro is a short?, so its range is -32768 to 32767. A caller holding an int must
        /// cast it, and an unchecked cast of 40000 wraps to a negative number.
        /// </summary>
        private Nullable<short> _idTipoFiltro;
        /// <summary>
        /// _columnas and _filas are int? with no bounds check, so zero, negative or null counts are
        /// all kept as given.
        /// </summary>
        private Nullable<int> _columnas;
        private Nullable<int> _filas;
        /// <summary>
        /// _esActivoDenegar is a separate bool? beside _esActivo. Each can be true, false or null
        /// independently, and no rule here relates the two.
        /// </summary>
        private Nullable<bool> _esActivoDenegar;

        #region Properties
                /// <summary>
                /// No Order is set on any member, so the contract serializer writes members in
                /// ordinal name order, not declaration order. Columnas, for example, comes out
                /// before IdUsuario.
                /// </summary>
                [DataMember]
        public Nullable<int> IdUsuario 
        {
            get 
            {
               return this._idUsuario; 
            }
           
            set 
            {
               // Lifted equality on int?: 3 over 3 and null over null are skipped. Null over 0
               // writes, because null and 0 are unequal.
               if(this._idUsuario == value)
                    return;
   
               this._idUsuario = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> IdControl 
        {
            get 
            {
               return this._idControl; 
            }
           
            set 
            {
               if(this._idControl == value)
                    return;
   
               this._idControl = value; 
            }
        }
   
        
        /// <summary>
        /// IdControlInt is a plain int. When it is deserialized from a payload that omits it, the
        /// field keeps its default of 0.
        /// </summary>
        [DataMember]
        public int IdControlInt 
        {
            get 
            {
               return this._idControlInt; 
            }
           
            set 
            {
               // For the non-nullable int the check only skips identical numbers. Zero over a
               // fresh instance's 0 does nothing.
               if(this._idControlInt == value)
                    return;
   
               this._idControlInt = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> IdInterface 
        {
            get 
            {
               return this._idInterface; 
            }
           
            set 
            {
               if(this._idInterface == value)
                    return;
   
               this._idInterface = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<bool> EsActivo 
        {
            get 
            {
               return this._esActivo; 
            }
           
            set 
            {
               // The same lifted bool? rule as EsActivoDenegar applies. Null over false writes,
               // and true over true is skipped.
               if(this._esActivo == value)
                    return;
   
               this._esActivo = value; 
            }
        }
   
        
        [DataMember]
        public string ValorDefault 
        {
            get 
            {
               return this._valorDefault; 
            }
           
            set 
            {
               // The ordinal, case-sensitive comparison means "abc" over "ABC" writes. An
               // identical spelling is skipped even if it is a different string object.
               if(this._valorDefault == value)
                    return;
   
               this._valorDefault = value; 
            }
        }
   
        
        [DataMember]
        public string ListaItems 
        {
            get 
            {
               return this._listaItems; 
            }
           
            set 
            {
               // The list text is compared as a whole string. Changing one character anywhere
               // makes it unequal, so the write happens.
               if(this._listaItems == value)
                    return;
   
               this._listaItems = value; 
            }
        }
   
        
        [DataMember]
        public string Titulo 
        {
            get 
            {
               return this._titulo; 
            }
           
            set 
            {
               if(this._titulo == value)
                    return;
   
               this._titulo = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<bool> EsRequerido 
        {
            get 
            {
               return this._esRequerido; 
            }
           
            set 
            {
               if(this._esRequerido == value)
                    return;
   
               this._esRequerido = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<short> IdTipoFiltro 
        {
            get 
            {
               return this._idTipoFiltro; 
            }
           
            set 
            {
               // The comparison is lifted over short?. A value of 2 compares equal to a stored 2,
               // and null compares equal only to null.
               if(this._idTipoFiltro == value)
                    return;
   
               this._idTipoFiltro = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> Columnas 
        {
            get 
            {
               return this._columnas; 
            }
           
            set 
            {
               if(this._columnas == value)
                    return;
   
               this._columnas = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> Filas 
        {
            get 
            {
               return this._filas; 
            }
           
            set 
            {
               if(this._filas == value)
                    return;
   
               this._filas = value; 
            }
        }

           
        /// <summary>
        /// This is the last contract member of the class. A new column added here needs its own
        /// [DataMember], or the contract serializer silently leaves it out.
        /// </summary>
        [DataMember]
        public Nullable<bool> EsActivoDenegar
        {
            get
            {
                return this._esActivoDenegar;
            }

            set
            {
                if (this._esActivoDenegar == value)
                    return;

                this._esActivoDenegar = value;
            }
        }
        #endregion
   
        }
   
    
    /// <summary>
    /// This plain twin of GetPermisosControlesUsuarios_Result has the same thirteen fields and
    /// property names. It has no serialization attributes, no IsReference setting, and setters that
    /// assign without comparing.
    /// </summary>
    public class GetPermisosControlesUsuarios_Result_NoRef
    {
        private Nullable<int> _idUsuario;
        private Nullable<int> _idControl;
        private int _idControlInt;
        private Nullable<int> _idInterface;
        private Nullable<bool> _esActivo;
        private string _valorDefault;
        private string _listaItems;
        private string _titulo;
        private Nullable<bool> _esRequerido;
        private Nullable<short> _idTipoFiltro;
        private Nullable<int> _columnas;
        private Nullable<int> _filas;
        private Nullable<bool> _esActivoDenegar;

        #region Properties
        public Nullable<int> IdUsuario 
        {
            get 
            {
               return this._idUsuario; 
            }
           
            set 
            {
                  
               // The assignment is unconditional, so setting the same id again simply rewrites the
               // same value.
               this._idUsuario = value; 
            }
        }
   
        
        public Nullable<int> IdControl 
        {
            get 
            {
               return this._idControl; 
            }
           
            set 
            {
                  
               this._idControl = value; 
            }
        }
   
        
        /// <summary>
        /// IdControlInt stays a non-nullable int here as in the twin, so it reads 0 until set.
        /// </summary>
        public int IdControlInt 
        {
            get 
            {
               return this._idControlInt; 
            }
           
            set 
            {
                  
               this._idControlInt = value; 
            }
        }
   
        
        public Nullable<int> IdInterface 
        {
            get 
            {
               return this._idInterface; 
            }
           
            set 
            {
                  
               this._idInterface = value; 
            }
        }
   
        
        public Nullable<bool> EsActivo 
        {
            get 
            {
               return this._esActivo; 
            }
           
            set 
            {
                  
               this._esActivo = value; 
            }
        }
   
        
        public string ValorDefault 
        {
            get 
            {
               return this._valorDefault; 
            }
           
            set 
            {
                  
               // An equal but distinct string replaces the stored instance here, whereas the
               // contract twin would keep the old one.
               this._valorDefault = value; 
            }
        }
   
        
        public string ListaItems 
        {
            get 
            {
               return this._listaItems; 
            }
           
            set 
            {
                  
               this._listaItems = value; 
            }
        }
   
        
        public string Titulo 
        {
            get 
            {
               return this._titulo; 
            }
           
            set 
            {
                  
               this._titulo = value; 
            }
        }
   
        
        public Nullable<bool> EsRequerido 
        {
            get 
            {
               return this._esRequerido; 
            }
           
            set 
            {
                  
               this._esRequerido = value; 
            }
        }
   
        
        public Nullable<short> IdTipoFiltro 
        {
            get 
            {
               return this._idTipoFiltro; 
            }
           
            set 
            {
                  
               // The short? type matches the twin, so values copy across between the two without a
               // cast.
               this._idTipoFiltro = value; 
            }
        }
   
        
        public Nullable<int> Columnas 
        {
            get 
            {
               return this._columnas; 
            }
           
            set 
            {
                  
               this._columnas = value; 
            }
        }
   
        
        public Nullable<int> Filas 
        {
            get 
            {
               return this._filas; 
            }
           
            set 
            {
                  
               // No bounds check is made; Filas stores whatever int? it receives, including zero
               // or negative values.
               this._filas = value; 
            }
        }

       

        public Nullable<bool> EsActivoDenegar
        {
            get
            {
                return this._esActivoDenegar;
            }

            set
            {

                // The same independent bool? as the twin's EsActivoDenegar. Nothing ties it to
                // EsActivo.
                this._esActivoDenegar = value;
            }
        }
        #endregion
   
        }
   
     /// <summary>
     /// IsReference = true makes the data contract serializer give each instance an id and write a
     /// back-reference for any repeat. A list holding the same object twice therefore round-trips
     /// as one shared instance.
     /// </summary>
     [DataContract(IsReference = true)]
    public class GetPermisosUsuariosFind_Result
    {
        /// <summary>
        /// Every field except the two strings is non-nullable, so none of the ids or flags can hold
        /// null. Unset ids read 0 and unset flags read false.
        /// </summary>
        private int _idPermiso;
        private string _nomInterface;
        private string _nomUsuario;
        private int _idUsuario;
        /// <summary>
        /// There are three grant flags (insertar, actualizar, eliminar) and four deny flags, which
        /// add consultar. Nothing here weighs a grant against its matching deny.
        /// </summary>
        private bool _esInsertar;
        private bool _esActualizar;
        private bool _esEliminar;
        private bool _esConsultarDenegar;
        private bool _esInsertarDenegar;
        private bool _esActualizarDenegar;
        private bool _esEliminarDenegar;
        private int _idInterface;

        #region Properties
                [DataMember]
        public int IdPermiso 
        {
            get 
            {
               return this._idPermiso; 
            }
           
            set 
            {
               // For an int id the early return only skips rewriting the identical number. The
               // resulting state matches a plain assignment.
               if(this._idPermiso == value)
                    return;
   
               this._idPermiso = value; 
            }
        }
   
        
        [DataMember]
        public string NomInterface 
        {
            get 
            {
               return this._nomInterface; 
            }
           
            set 
            {
               if(this._nomInterface == value)
                    return;
   
               this._nomInterface = value; 
            }
        }
   
        
        [DataMember]
        public string NomUsuario 
        {
            get 
            {
               return this._nomUsuario; 
            }
           
            set 
            {
               // The ordinal string comparison applies: a name differing only in letter case
               // counts as different and is written.
               if(this._nomUsuario == value)
                    return;
   
               this._nomUsuario = value; 
            }
        }
   
        
        [DataMember]
        public int IdUsuario 
        {
            get 
            {
               return this._idUsuario; 
            }
           
            set 
            {
               if(this._idUsuario == value)
                    return;
   
               this._idUsuario = value; 
            }
        }
   
        
        [DataMember]
        public bool EsInsertar 
        {
            get 
            {
               return this._esInsertar; 
            }
           
            set 
            {
               // For a bool the check skips a write of the same value. False over a fresh
               // instance's false does nothing, while true over false writes.
               if(this._esInsertar == value)
                    return;
   
               this._esInsertar = value; 
            }
        }
   
        
        [DataMember]
        public bool EsActualizar 
        {
            get 
            {
               return this._esActualizar; 
            }
           
            set 
            {
               if(this._esActualizar == value)
                    return;
   
               this._esActualizar = value; 
            }
        }
   
        
        [DataMember]
        public bool EsEliminar 
        {
            get 
            {
               return this._esEliminar; 
            }
           
            set 
            {
               if(this._esEliminar == value)
                    return;
   
               this._esEliminar = value; 
            }
        }
   
        
        [DataMember]
        public bool EsConsultarDenegar 
        {
            get 
            {
               return this._esConsultarDenegar; 
            }
           
            set 
            {
               // A deny flag set to true coexists with any grant flag. Both are stored as given,
               // with no precedence applied.
               if(this._esConsultarDenegar == value)
                    return;
   
               this._esConsultarDenegar = value; 
            }
        }
   
        
        [DataMember]
        public bool EsInsertarDenegar 
        {
            get 
            {
               return this._esInsertarDenegar; 
            }
           
            set 
            {
               if(this._esInsertarDenegar == value)
                    return;
   
               this._esInsertarDenegar = value; 
            }
        }
   
        
        [DataMember]
        public bool EsActualizarDenegar 
        {
            get 
            {
               return this._esActualizarDenegar; 
            }
           
            set 
            {
               if(this._esActualizarDenegar == value)
                    return;
   
               this._esActualizarDenegar = value; 
            }
        }
   
        
        [DataMember]
        public bool EsEliminarDenegar 
        {
            get 
            {
               return this._esEliminarDenegar; 
            }
           
            set 
            {
               if(this._esEliminarDenegar == value)
                    return;
   
               this._esEliminarDenegar = value; 
            }
        }
   
        
        /// <summary>
        /// Because members are written in ordinal name order, IdInterface is serialized before
        /// IdPermiso and IdUsuario despite being declared last.
        /// </summary>
        [DataMember]
        public int IdInterface 
        {
            get 
            {
               return this._idInterface; 
            }
           
            set 
            {
               if(this._idInterface == value)
                    return;
   
               this._idInterface = value; 
            }
        }
   
        #endregion
   
        }
   
    
    /// <summary>
    /// This plain twin of GetPermisosUsuariosFind_Result has the same twelve fields, all
    /// non-nullable except the two strings. It has no serialization attributes, and its setters
    /// assign directly.
    /// </summary>
    public class GetPermisosUsuariosFind_Result_NoRef
    {
        private int _idPermiso;
        private string _nomInterface;
        private string _nomUsuario;
        private int _idUsuario;
        private bool _esInsertar;
        private bool _esActualizar;
        private bool _esEliminar;
        private bool _esConsultarDenegar;
        private bool _esInsertarDenegar;
        private bool _esActualizarDenegar;
        private bool _esEliminarDenegar;
        private int _idInterface;

        #region Properties
        public int IdPermiso 
        {
            get 
            {
               return this._idPermiso; 
            }
           
            set 
            {
                  
               // The assignment is unconditional, so an equal id is simply written again.
               this._idPermiso = value; 
            }
        }
   
        
        public string NomInterface 
        {
            get 
            {
               return this._nomInterface; 
            }
           
            set 
            {
                  
               this._nomInterface = value; 
            }
        }
   
        
        public string NomUsuario 
        {
            get 
            {
               return this._nomUsuario; 
            }
           
            set 
            {
                  
               this._nomUsuario = value; 
            }
        }
   
        
        public int IdUsuario 
        {
            get 
            {
               return this._idUsuario; 
            }
           
            set 
            {
                  
               this._idUsuario = value; 
            }
        }
   
        
        public bool EsInsertar 
        {
            get 
            {
               return this._esInsertar; 
            }
           
            set 
            {
                  
               // The flag is stored as given. The twin's equality check would leave the same
               // value, so the two setters agree for bools.
               this._esInsertar = value; 
            }
        }
   
        
        public bool EsActualizar 
        {
            get 
            {
               return this._esActualizar; 
            }
           
            set 
            {
                  
               this._esActualizar = value; 
            }
        }
   
        
        public bool EsEliminar 
        {
            get 
            {
               return this._esEliminar; 
            }
           
            set 
            {
                  
               this._esEliminar = value; 
            }
        }
   
        
        public bool EsConsultarDenegar 
        {
            get 
            {
               return this._esConsultarDenegar; 
            }
           
            set 
            {
                  
               // The only grant-free flag is this one: there is no EsConsultar, so a reader sees
               // consultar only through its deny.
               this._esConsultarDenegar = value; 
            }
        }
   
        
        public bool EsInsertarDenegar 
        {
            get 
            {
               return this._esInsertarDenegar; 
            }
           
            set 
            {
                  
               this._esInsertarDenegar = value; 
            }
        }
   
        
        public bool EsActualizarDenegar 
        {
            get 
            {
               return this._esActualizarDenegar; 
            }
           
            set 
            {
                  
               this._esActualizarDenegar = value; 
            }
        }
   
        
        public bool EsEliminarDenegar 
        {
            get 
            {
               return this._esEliminarDenegar; 
            }
           
            set 
            {
                  
               this._esEliminarDenegar = value; 
            }
        }
   
        
        public int IdInterface 
        {
            get 
            {
               return this._idInterface; 
            }
           
            set 
            {
                  
               // IdInterface reads 0 until set, as in the contract twin.
               this._idInterface = value; 
            }
        }
   
        #endregion
   
        }
   
     /// <summary>
     /// IsReference = true again preserves shared instances within one serialized graph. No Order
     /// or Name is set on any member, so ordinal member names form the contract.
     /// </summary>
     [DataContract(IsReference = true)]
    public class GetPermisosUsuarios_Result
    {
        private int _idInterface;
        /// <summary>
        /// _consultar, _eliminar, _actualizar and _insertar are int? rather than bool. Each can
        /// hold null or any integer, and nothing here limits them to 0 and 1 or maps them to true
        /// and false.
        /// </summary>
        private Nullable<int> _consultar;
        private Nullable<int> _eliminar;
        private Nullable<int> _actualizar;
        private Nullable<int> _insertar;
        /// <summary>
        /// _esPorUsuario is an int? as well. Null, 0 and other numbers are kept distinct and are
        /// not converted.
        /// </summary>
        private Nullable<int> _esPorUsuario;
        /// <summary>
        /// _idInterfaceParent is nullable, so a row can carry no parent. Nothing here checks that
        /// the parent id differs from IdInterface or that parent links form no loop.
        /// </summary>
        private Nullable<int> _idInterfaceParent;
        private string _nomInterface;
        /// <summary>
        /// _esPorVersion is a non-nullable int, unlike the four action fields, so it reads 0 when
        /// unset instead of null.
        /// </summary>
        private int _esPorVersion;

        #region Properties
                [DataMember]
        public int IdInterface 
        {
            get 
            {
               return this._idInterface; 
            }
           
            set 
            {
               if(this._idInterface == value)
                    return;
   
               this._idInterface = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> Consultar 
        {
            get 
            {
               return this._consultar; 
            }
           
            set 
            {
               // Lifted int? equality: 1 over 1 is skipped, and null over 0 writes because null
               // and 0 differ.
               if(this._consultar == value)
                    return;
   
               this._consultar = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> Eliminar 
        {
            get 
            {
               return this._eliminar; 
            }
           
            set 
            {
               if(this._eliminar == value)
                    return;
   
               this._eliminar = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> Actualizar 
        {
            get 
            {
               return this._actualizar; 
            }
           
            set 
            {
               if(this._actualizar == value)
                    return;
   
               this._actualizar = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> Insertar 
        {
            get 
            {
               return this._insertar; 
            }
           
            set 
            {
               if(this._insertar == value)
                    return;
   
               this._insertar = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> EsPorUsuario 
        {
            get 
            {
               return this._esPorUsuario; 
            }
           
            set 
            {
               if(this._esPorUsuario == value)
                    return;
   
               this._esPorUsuario = value; 
            }
        }
   
        
        [DataMember]
        public Nullable<int> IdInterfaceParent 
        {
            get 
            {
               return this._idInterfaceParent; 
            }
           
            set 
            {
               // A null parent over a null parent is skipped, and any number over null writes.
               if(this._idInterfaceParent == value)
                    return;
   
               this._idInterfaceParent = value; 
            }
        }
   
        
        [DataMember]
        public string NomInterface 
        {
            get 
            {
               return this._nomInterface; 
            }
           
            set 
            {
               if(this._nomInterface == value)
                    return;
   
               this._nomInterface = value; 
            }
        }
   
        
        /// <summary>
        /// Because of the lower-case e, the serialized element is named esPorVersion. Ordinal
        /// ordering then places it after every capitalised member, so renaming the property changes
        /// the contract.
        /// </summary>
        [DataMember]
        public int esPorVersion 
        {
            get 
            {
               return this._esPorVersion; 
            }
           
            set 
            {
               // The check on this non-nullable int skips only identical numbers. Setting 0 on a
               // fresh instance leaves it unchanged.
               if(this._esPorVersion == value)
                    return;
   
               this._esPorVersion = value; 
            }
        }
   
        #endregion
   
        }
   
    
    public partial class GetPermisosUsuarios_Result_NoRef
    {
        /// <summary>
        /// These fields mirror GetPermisosUsuarios_Result one for one: four int? action values, a
        /// nullable parent id, a name and a non-nullable int.
        /// </summary>
        private int _idInterface;
        private Nullable<int> _consultar;
        private Nullable<int> _eliminar;
        private Nullable<int> _actualizar;
        private Nullable<int> _insertar;
        private Nullable<int> _esPorUsuario;
        private Nullable<int> _idInterfaceParent;
        private string _nomInterface;
        private int _esPorVersion;

        #region Properties
        public int IdInterface 
        {
            get 
            {
               return this._idInterface; 
            }
           
            set 
            {
                  
               this._idInterface = value; 
            }
        }
   
        
        public Nullable<int> Consultar 
        {
            get 
            {
               return this._consultar; 
            }
           
            set 
            {
                  
               // The assignment is unconditional. Any integer or null is kept, with no mapping to
               // a yes or no value.
               this._consultar = value; 
            }
        }
   
        
        public Nullable<int> Eliminar 
        {
            get 
            {
               return this._eliminar; 
            }
           
            set 
            {
                  
               this._eliminar = value; 
            }
        }
   
        
        public Nullable<int> Actualizar 
        {
            get 
            {
               return this._actualizar; 
            }
           
            set 
            {
                  
               this._actualizar = value; 
            }
        }
   
        
        public Nullable<int> Insertar 
        {
            get 
            {
               return this._insertar; 
            }
           
            set 
            {
                  
               this._insertar = value; 
            }
        }
   
        
        public Nullable<int> EsPorUsuario 
        {
            get 
            {
               return this._esPorUsuario; 
            }
           
            set 
            {
                  
               this._esPorUsuario = value; 
            }
        }
   
        
        public Nullable<int> IdInterfaceParent 
        {
            get 
            {
               return this._idInterfaceParent; 
            }
           
            set 
            {
                  
               // Null stays null here, since no default parent is substituted.
               this._idInterfaceParent = value; 
            }
        }
   
        
        public string NomInterface 
        {
            get 
            {
               return this._nomInterface; 
            }
           
            set 
            {
                  
               this._nomInterface = value; 
            }
        }
   
        
        /// <summary>
        /// This keeps the twin's lower-case name, so the two classes stay name-for-name alike and a
        /// value moves between their esPorVersion properties unchanged.
        /// </summary>
        public int esPorVersion 
        {
            get 
            {
               return this._esPorVersion; 
            }
           
            set 
            {
                  
               this._esPorVersion = value; 
            }
        }
   
        #endregion
   
        }
   
    }
