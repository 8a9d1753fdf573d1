/*
 * Holds a set of file details as a data contract whose five properties each read and write one
 * field with no checks, so the serializer moves values in and out unchanged.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    [DataContract()]
    public partial class FileVersion
    {

        private string fileName;

        /// <summary>
        /// Reads 0 when unset or absent from a deserialized payload, so 0 and missing look the
        /// same.
        /// </summary>
        private long size;

        /// <summary>
        /// Version's getter and setter use this same field, so a direct write here and a write
        /// through the property change one value; only the property carries DataMember, so the
        /// serializer writes it once, under the name Version.
        /// </summary>
        public string version; // public: Common reads and sets the version under this name

        private string fechaModificacion;

        private string descripcion;

        [DataMember()]
        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                this.fileName = value;
            }
        }

        [DataMember()]
        public long Size
        {
            get
            {
                return this.size;
            }
            set
            {
                this.size = value;
            }
        }

        [DataMember()]
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }

        [DataMember()]
        public string FechaModificacion
        {
            get
            {
                return this.fechaModificacion;
            }
            set
            {
                this.fechaModificacion = value;
            }
        }

        [DataMember()]
        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }
    }
}
