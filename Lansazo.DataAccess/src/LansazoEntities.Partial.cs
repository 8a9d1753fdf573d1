/*
 * Adds two members to the partial class ProyeccionesPendientesUI: a string identifier and an
 * Encabezados_Cont header. Each one is a plain get/set wrapper over a private field, with no
 * validation.
 */
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Linq.Expressions;
using System.ServiceModel.Channels;
using System.Data.Entity;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    public partial class ProyeccionesPendientesUI
    {

        private string _IdProyecciones;

        [DataMember]
        public string IdProyecciones
        {
            get { return _IdProyecciones; }
            set { _IdProyecciones = value; }
        }


        /// <summary>
        /// Holds a reference to the header object, null until assigned. Nothing here creates or
        /// copies it.
        /// </summary>
        private Encabezados_Cont _MovCont;
        [DataMember]
        public Encabezados_Cont MovCont
        {
            get { return _MovCont; }
            set { _MovCont = value; }
        }

    }





}
