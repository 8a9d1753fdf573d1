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
		/// The property number runs one below its field number: Inventarios_Unidades5 reads
		/// unidadInventario06, and so on up to Inventarios_Unidades20 and unidadInventario21. Keep
		/// that offset when adding or moving a pair, or a property will read another slot.
		/// </summary>
		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades5
		{
			get { return unidadInventario06; }
			// Every unit setter goes through setKey with false rather than assigning the field, so
			// all slots are set the same way; give a new slot the same call.
			set { setKey( ref unidadInventario06, value, false ); }
		}

		/// <summary>
		/// With no Name on DataMember, the property name is the serialized member name, so renaming
		/// any of these properties changes the service contract seen by clients.
		/// </summary>
		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades6
		{
			get { return unidadInventario07; }
			set { setKey( ref unidadInventario07, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades7
		{
			get { return unidadInventario08; }
			set { setKey( ref unidadInventario08, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades8
		{
			get { return unidadInventario09; }
			set { setKey( ref unidadInventario09, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades9
		{
			get { return unidadInventario10; }
			set { setKey( ref unidadInventario10, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades10
		{
			get { return unidadInventario11; }
			set { setKey( ref unidadInventario11, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades11
		{
			get { return unidadInventario12; }
			set { setKey( ref unidadInventario12, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades12
		{
			get { return unidadInventario13; }
			set { setKey( ref unidadInventario13, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades13
		{
			get { return unidadInventario14; }
			set { setKey( ref unidadInventario14, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades14
		{
			get { return unidadInventario15; }
			set { setKey( ref unidadInventario15, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades15
		{
			get { return unidadInventario16; }
			set { setKey( ref unidadInventario16, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades16
		{
			get { return unidadInventario17; }
			set { setKey( ref unidadInventario17, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades17
		{
			get { return unidadInventario18; }
			set { setKey( ref unidadInventario18, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades18
		{
			get { return unidadInventario19; }
			set { setKey( ref unidadInventario19, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades19
		{
			get { return unidadInventario20; }
			set { setKey( ref unidadInventario20, value, false ); }
		}

		[DataMember]
		public Inventarios_Unidades Inventarios_Unidades20
		{
			get { return unidadInventario21; }
			// This is the last slot shown; its field number is one above its property number.
			set { setKey( ref unidadInventario21, value, false ); }
		}
	}
}
