/*
 * Holds one row of values as a mutable record: an int key, a nullable int key, six strings, and 36
 * nullable decimals in three runs of twelve (C1–C12, Can1–Can12, C13–C24). Each public property
 * reads or writes its own backing field directly, with no validation, conversion, change check or
 * notification. No property depends on another, so they can be set in any order. Unlike the
 * _Result classes in the other files, this part of the partial class carries no serialization
 * attributes.
 */
namespace Lansazo.DataAccess
{
    public partial class GetVentasPorMes_Result_NoRef
    {
        /// <summary>
        /// Non-nullable, so a new instance reports 0 until assigned, and a stored 0 cannot be told
        /// apart from one that was never set.
        /// </summary>
        private int idInventario;
        /// <summary>
        /// The six string fields start as null and take null or empty values as given. Nothing in
        /// this part derives NomCompleto or ApeNom from Nombres and Apellidos, so they can disagree
        /// unless the caller sets all of them.
        /// </summary>
        private string nomInvCompleto;
        private string nomUnidad;
        /// <summary>
        /// Nullable, unlike idInventario: null means no value, and 0 is a distinct stored value.
        /// </summary>
        private int? idCliente1;
        private string nombres;
        private string apellidos;
        private string nomCompleto;
        private string apeNom;
        /// <summary>
        /// C1 through C12 are independent nullable decimals that stay null until set, so code that
        /// adds them must choose how to treat null; with lifted addition, 5m + null gives null, not
        /// 5m.
        /// </summary>
        private decimal? c1;
        private decimal? c2;
        private decimal? c3;
        private decimal? c4;
        private decimal? c5;
        private decimal? c6;
        private decimal? c7;
        private decimal? c8;
        private decimal? c9;
        private decimal? c10;
        private decimal? c11;
        private decimal? c12;
        /// <summary>
        /// Can1 through Can12 mirror the C fields in type but are separate storage; writing Can3
        /// leaves C3 untouched, and the reverse.
        /// </summary>
        private decimal? can1;
        private decimal? can2;
        private decimal? can3;
        private decimal? can4;
        private decimal? can5;
        private decimal? can6;
        private decimal? can7;
        private decimal? can8;
        private decimal? can9;
        private decimal? can10;
        private decimal? can11;
        private decimal? can12;
        /// <summary>
        /// C13 resumes the C numbering after the Can block; only declaration order places it here,
        /// and nothing links C13 to C1 or Can1.
        /// </summary>
        private decimal? c13;
        private decimal? c14;
        private decimal? c15;
        private decimal? c16;
        private decimal? c17;
        private decimal? c18;
        private decimal? c19;
        private decimal? c20;
        private decimal? c21;
        private decimal? c22;
        private decimal? c23;
        private decimal? c24;

        /// <summary>
        /// All properties in this class are plain pass-throughs: the getter returns the field and
        /// the setter overwrites it every time, even with an equal value, so the object cannot
        /// report which properties a caller has set.
        /// </summary>
        public int IdInventario
        {
            get
            {
                return idInventario;
            }
            set
            {
                // Stores the value as given; negative ids and 0 are accepted without complaint.
                idInventario = value;
            }
        }

        public string NomInvCompleto
        {
            get
            {
                return nomInvCompleto;
            }
            set
            {
                nomInvCompleto = value;
            }
        }

        public string NomUnidad
        {
            get
            {
                return nomUnidad;
            }
            set
            {
                nomUnidad = value;
            }
        }

        /// <summary>
        /// Reading this before any assignment returns null, so callers need HasValue or ?? before
        /// using it as an int; for an unset row, IdCliente1 ?? 0 yields 0.
        /// </summary>
        public int? IdCliente1
        {
            get
            {
                return idCliente1;
            }
            set
            {
                idCliente1 = value;
            }
        }

        public string Nombres
        {
            get
            {
                return nombres;
            }
            set
            {
                nombres = value;
            }
        }

        public string Apellidos
        {
            get
            {
                return apellidos;
            }
            set
            {
                apellidos = value;
            }
        }

        /// <summary>
        /// Setting Nombres or Apellidos later does not refresh this value; it changes only through
        /// its own setter.
        /// </summary>
        public string NomCompleto
        {
            get
            {
                return nomCompleto;
            }
            set
            {
                nomCompleto = value;
            }
        }

        /// <summary>
        /// Independent of NomCompleto as well; the two hold whatever strings were last assigned,
        /// with no ordering rule between them.
        /// </summary>
        public string ApeNom
        {
            get
            {
                return apeNom;
            }
            set
            {
                apeNom = value;
            }
        }

        /// <summary>
        /// Decimal keeps the scale it was given, so assigning 1.50m and reading C1 back formats as
        /// 1.50, not 1.5.
        /// </summary>
        public decimal? C1
        {
            get
            {
                return c1;
            }
            set
            {
                c1 = value;
            }
        }

        public decimal? C2
        {
            get
            {
                return c2;
            }
            set
            {
                c2 = value;
            }
        }

        public decimal? C3
        {
            get
            {
                return c3;
            }
            set
            {
                c3 = value;
            }
        }

        public decimal? C4
        {
            get
            {
                return c4;
            }
            set
            {
                c4 = value;
            }
        }

        public decimal? C5
        {
            get
            {
                return c5;
            }
            set
            {
                c5 = value;
            }
        }

        public decimal? C6
        {
            get
            {
                return c6;
            }
            set
            {
                c6 = value;
            }
        }

        public decimal? C7
        {
            get
            {
                return c7;
            }
            set
            {
                c7 = value;
            }
        }

        public decimal? C8
        {
            get
            {
                return c8;
            }
            set
            {
                c8 = value;
            }
        }

        public decimal? C9
        {
            get
            {
                return c9;
            }
            set
            {
                c9 = value;
            }
        }

        public decimal? C10
        {
            get
            {
                return c10;
            }
            set
            {
                c10 = value;
            }
        }

        public decimal? C11
        {
            get
            {
                return c11;
            }
            set
            {
                c11 = value;
            }
        }

        public decimal? C12
        {
            get
            {
                return c12;
            }
            set
            {
                c12 = value;
            }
        }

        /// <summary>
        /// Assigning 0m makes Can1.HasValue true, while an unassigned Can1 has HasValue false, so
        /// an empty slot and a zero slot stay distinguishable.
        /// </summary>
        public decimal? Can1
        {
            get
            {
                return can1;
            }
            set
            {
                can1 = value;
            }
        }

        public decimal? Can2
        {
            get
            {
                return can2;
            }
            set
            {
                can2 = value;
            }
        }

        public decimal? Can3
        {
            get
            {
                return can3;
            }
            set
            {
                can3 = value;
            }
        }

        public decimal? Can4
        {
            get
            {
                return can4;
            }
            set
            {
                can4 = value;
            }
        }

        public decimal? Can5
        {
            get
            {
                return can5;
            }
            set
            {
                can5 = value;
            }
        }

        public decimal? Can6
        {
            get
            {
                return can6;
            }
            set
            {
                can6 = value;
            }
        }

        public decimal? Can7
        {
            get
            {
                return can7;
            }
            set
            {
                can7 = value;
            }
        }

        public decimal? Can8
        {
            get
            {
                return can8;
            }
            set
            {
                can8 = value;
            }
        }

        public decimal? Can9
        {
            get
            {
                return can9;
            }
            set
            {
                can9 = value;
            }
        }

        /// <summary>
        /// Can10 to Can12 follow Can9 with no gap; the twelve Can properties match the twelve
        /// fields one to one, each getter returning only its own field.
        /// </summary>
        public decimal? Can10
        {
            get
            {
                return can10;
            }
            set
            {
                can10 = value;
            }
        }

        public decimal? Can11
        {
            get
            {
                return can11;
            }
            set
            {
                can11 = value;
            }
        }

        public decimal? Can12
        {
            get
            {
                return can12;
            }
            set
            {
                can12 = value;
            }
        }

        /// <summary>
        /// Read and written like C1–C12, but code that reads every C value must name C13–C24
        /// separately, since no array or index backs these fields.
        /// </summary>
        public decimal? C13
        {
            get
            {
                return c13;
            }
            set
            {
                c13 = value;
            }
        }

        public decimal? C14
        {
            get
            {
                return c14;
            }
            set
            {
                c14 = value;
            }
        }

        public decimal? C15
        {
            get
            {
                return c15;
            }
            set
            {
                c15 = value;
            }
        }

        public decimal? C16
        {
            get
            {
                return c16;
            }
            set
            {
                c16 = value;
            }
        }

        public decimal? C17
        {
            get
            {
                return c17;
            }
            set
            {
                c17 = value;
            }
        }

        public decimal? C18
        {
            get
            {
                return c18;
            }
            set
            {
                c18 = value;
            }
        }

        public decimal? C19
        {
            get
            {
                return c19;
            }
            set
            {
                c19 = value;
            }
        }

        /// <summary>
        /// C20 stores to c20 alone; a null assigned here clears only this slot.
        /// </summary>
        public decimal? C20
        {
            get
            {
                return c20;
            }
            set
            {
                c20 = value;
            }
        }

        public decimal? C21
        {
            get
            {
                return c21;
            }
            set
            {
                c21 = value;
            }
        }

        public decimal? C22
        {
            get
            {
                return c22;
            }
            set
            {
                c22 = value;
            }
        }

        public decimal? C23
        {
            get
            {
                return c23;
            }
            set
            {
                c23 = value;
            }
        }

        /// <summary>
        /// Last of the 36 nullable decimals in this part; adding another slot means adding both a
        /// field and a property in the same pass-through form.
        /// </summary>
        public decimal? C24
        {
            get
            {
                return c24;
            }
            set
            {
                c24 = value;
            }
        }
    }
}
