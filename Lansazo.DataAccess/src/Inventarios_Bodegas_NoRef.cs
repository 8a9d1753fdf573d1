/*
 * Holds one record's scalar values (an id, names, flags, an optional id and contact text) plus
 * references to related records, with no logic of its own. Each property reads or writes its
 * private field directly, so values pass through unchanged and nothing is checked. The related
 * records are held in five collections and in one single reference, and all six are virtual. No
 * call order is required, but every reference field stays null until a caller assigns it.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class Inventarios_Bodegas_NoRef
    {
        private int idBodega;
        private string nomBodega;
        private string abreviatura;
        private bool esActivo;
        /// <summary>
        /// Nullable, so "no value" is stored as null, unlike IdBodega, which reads 0 when never
        /// set.
        /// </summary>
        private Nullable<int> idEncargado;
        private string direccion;
        private string telefono;
        private string nota;
        private bool esEspecial;
        /// <summary>
        /// Like the other collection fields, this starts null because the constructor assigns
        /// nothing, so a caller must set a collection before adding items or counting them.
        /// </summary>
        private ICollection<Inventarios_ActivosFijos_NoRef> inventariosActivosFijos;
        private ICollection<Usuarios_NoRef> usuarios;
        private ICollection<Rips_Encabezados_NoRef> ripsEncabezados;
        private ICollection<Inventarios_MaximosYMinimos_NoRef> inventariosMaximosYMinimos;
        private ICollection<Encabezados_Mov_NoRef> encabezadosMov;
        private Clientes_NoRef clientes;
    
        /// <summary>
        /// The constructor leaves every field at its default: 0 for the int, false for both bools,
        /// and null for the strings, the nullable id, the collections and Clientes.
        /// </summary>
        public Inventarios_Bodegas_NoRef()
        {
        }
    
        public int IdBodega {
            get => this.idBodega;
            set => this.idBodega = value;
        }

        public string NomBodega {
            get => this.nomBodega;
            set => this.nomBodega = value;
        }

        public string Abreviatura {
            get => this.abreviatura;
            set => this.abreviatura = value;
        }

        public bool EsActivo {
            get => this.esActivo;
            set => this.esActivo = value;
        }

        public Nullable<int> IdEncargado {
            get => this.idEncargado;
            set => this.idEncargado = value;
        }

        public string Direccion {
            get => this.direccion;
            set => this.direccion = value;
        }

        public string Telefono {
            get => this.telefono;
            set => this.telefono = value;
        }

        public string Nota {
            get => this.nota;
            set => this.nota = value;
        }

        public bool EsEspecial {
            get => this.esEspecial;
            set => this.esEspecial = value;
        }

        /// <summary>
        /// Virtual, so a derived type can override the getter or setter. The setter stores the
        /// given reference as is, so later changes to that collection show up here.
        /// </summary>
        public virtual ICollection<Inventarios_ActivosFijos_NoRef> Inventarios_ActivosFijos {
            get => this.inventariosActivosFijos;
            set => this.inventariosActivosFijos = value;
        }

        public virtual ICollection<Usuarios_NoRef> Usuarios {
            get => this.usuarios;
            set => this.usuarios = value;
        }

        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados {
            get => this.ripsEncabezados;
            set => this.ripsEncabezados = value;
        }

        public virtual ICollection<Inventarios_MaximosYMinimos_NoRef> Inventarios_MaximosYMinimos {
            get => this.inventariosMaximosYMinimos;
            set => this.inventariosMaximosYMinimos = value;
        }

        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov {
            get => this.encabezadosMov;
            set => this.encabezadosMov = value;
        }

        /// <summary>
        /// One related record rather than a collection; it reads null until it is assigned.
        /// </summary>
        public virtual Clientes_NoRef Clientes {
            get => this.clientes;
            set => this.clientes = value;
        }
    }
}
