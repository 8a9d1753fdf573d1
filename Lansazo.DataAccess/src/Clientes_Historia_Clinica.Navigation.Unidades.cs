/*
 * Holds sixteen Inventarios_Unidades references, numbered 5 through 20, on the
 * Clientes_Historia_Clinica partial class. Each getter returns its backing field directly. Each
 * setter passes that field by reference to setKey with false as the last argument, so any handling
 * of a change lives in setKey and not here. Every property carries DataMember, so all sixteen take
 * part in data contract serialization.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
	public partial class Clientes_Historia_Clinica : IObjectWithEstate, INotifyPropertyChanged
	{
		/// <summary>
		/// DataMember makes the serializer read and write this property through its accessors, so a
		/// deserialized value arrives through setKey rather than by direct field assignment.
		/// </summary>
		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades5
		{
			get { return inventarios_Unidades5; }
			// Passing the field by ref lets setKey store the new value itself. Every property here
			// uses the same false flag, so a new slot should copy this exact call to behave like
			// the others.
			set { setKey( ref inventarios_Unidades5, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades6
		{
			get { return inventarios_Unidades6; }
			set { setKey( ref inventarios_Unidades6, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades7
		{
			get { return inventarios_Unidades7; }
			set { setKey( ref inventarios_Unidades7, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades8
		{
			get { return inventarios_Unidades8; }
			set { setKey( ref inventarios_Unidades8, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades9
		{
			get { return inventarios_Unidades9; }
			set { setKey( ref inventarios_Unidades9, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades10
		{
			get { return inventarios_Unidades10; }
			set { setKey( ref inventarios_Unidades10, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades11
		{
			get { return inventarios_Unidades11; }
			set { setKey( ref inventarios_Unidades11, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades12
		{
			get { return inventarios_Unidades12; }
			set { setKey( ref inventarios_Unidades12, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades13
		{
			get { return inventarios_Unidades13; }
			set { setKey( ref inventarios_Unidades13, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades14
		{
			get { return inventarios_Unidades14; }
			set { setKey( ref inventarios_Unidades14, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades15
		{
			get { return inventarios_Unidades15; }
			set { setKey( ref inventarios_Unidades15, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades16
		{
			get { return inventarios_Unidades16; }
			set { setKey( ref inventarios_Unidades16, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades17
		{
			get { return inventarios_Unidades17; }
			set { setKey( ref inventarios_Unidades17, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades18
		{
			get { return inventarios_Unidades18; }
			set { setKey( ref inventarios_Unidades18, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades19
		{
			get { return inventarios_Unidades19; }
			set { setKey( ref inventarios_Unidades19, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades20
		{
			get { return inventarios_Unidades20; }
			// A null value goes through setKey like any other value, and no getter checks for
			// null, so a caller reading any of these slots may get null back.
			set { setKey( ref inventarios_Unidades20, value, false ); }
		}
	}
}
