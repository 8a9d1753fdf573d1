/*
 * Plain mutable record: each private field backs one public property whose getter returns it and
 * whose setter stores the value as given, with no validation, no change notification and no
 * serialization attributes, unlike VSeriales in this document. For the roles Paciente, Conductor,
 * Elaboro, Solicitante, Medico and Enfermero it keeps an identification string and a names string,
 * some also an internal code, beside a separate IdCliente key. Being partial, it may gain members
 * from other declarations of the same class in this assembly.
 */
using System;

namespace Lansazo.DataAccess;

public partial class VRips_Encabezados_NoRef
{
	/// <summary>
	/// Non-nullable key, so an instance whose key was never set holds 0.
	/// </summary>
	private int idRip;

	/// <summary>
	/// Nullable, so a record may carry no IdEncabMov at all; readers must check HasValue before
	/// using Value.
	/// </summary>
	private int? idEncabMov;

	/// <summary>
	/// Kept as text, so leading zeros or non-digit characters survive as stored.
	/// </summary>
	private string numConsecutivo;

	private string codDiagnostico;

	private string diagnostico;

	/// <summary>
	/// Most lookup values come in pairs, a Nom name and an Abrev short form, set independently;
	/// nothing keeps the two in step.
	/// </summary>
	private string nomTipoArea;

	private string abrevTipoArea;

	private string nomClaseServicio;

	private string abrevClaseServicio;

	private string nomTipoAfiliacion;

	private string nomTipoHora;

	private string abrevTipoHora;

	private string nomTipoTransporte;

	private string abrevTipoTransporte;

	private string nomTipoDia;

	private string abrevTipoDia;

	private string pacienteIdent;

	private string pacienteNombres;

	/// <summary>
	/// Stored as a string, so any format is accepted and arithmetic needs a parse first.
	/// </summary>
	private string edad;

	private string conductorIdent;

	private string conductorNombres;

	private string conductorCodigoInterno;

	private string elaboroIdent;

	private string elaboroNombres;

	private string solicitanteIdent;

	private string solicitanteNombres;

	private string autoriza;

	private string numOrdenamiento;

	private string origen;

	private string destino;

	/// <summary>
	/// Non-nullable: left unset it reads as DateTime.MinValue, while horaServicio below is nullable
	/// and can stay null.
	/// </summary>
	private DateTime horaSolicitud;

	private DateTime? horaServicio;

	private string medicoIdent;

	private string medicoNombres;

	private string medicoCodigoInterno;

	private string enfermeroIdent;

	private string enfermeroNombres;

	private string enfermeroCodigoInterno;

	private string ambulanciaAbrev;

	private string ambulanciaNombre;

	/// <summary>
	/// The Conductor, Medico and Enfermero keys are nullable, but the Elaboro, Paciente and
	/// Solicitante keys are plain ints that default to 0, so there a 0 cannot be told apart from a
	/// key that was never set.
	/// </summary>
	private int? idClienteConductor;

	private int idClienteElaboro;

	private int idClientePaciente;

	private int idClienteSolicitante;

	private int? idClienteMedico;

	private int? idClienteEnfermero;

	private string abrevTipoServicio;

	private string nomTipoServicio;

	private int idServicio;

	private string solicitanteDV;

	public int IdRip
	{
		get
		{
			return idRip;
		}
		set
		{
			idRip = value;
		}
	}

	public int? IdEncabMov
	{
		get
		{
			return idEncabMov;
		}
		set
		{
			idEncabMov = value;
		}
	}

	public string NumConsecutivo
	{
		get
		{
			return numConsecutivo;
		}
		set
		{
			numConsecutivo = value;
		}
	}

	public string CodDiagnostico
	{
		get
		{
			return codDiagnostico;
		}
		set
		{
			codDiagnostico = value;
		}
	}

	public string Diagnostico
	{
		get
		{
			return diagnostico;
		}
		set
		{
			diagnostico = value;
		}
	}

	public string NomTipoArea
	{
		get
		{
			return nomTipoArea;
		}
		set
		{
			nomTipoArea = value;
		}
	}

	public string AbrevTipoArea
	{
		get
		{
			return abrevTipoArea;
		}
		set
		{
			abrevTipoArea = value;
		}
	}

	public string NomClaseServicio
	{
		get
		{
			return nomClaseServicio;
		}
		set
		{
			nomClaseServicio = value;
		}
	}

	public string AbrevClaseServicio
	{
		get
		{
			return abrevClaseServicio;
		}
		set
		{
			abrevClaseServicio = value;
		}
	}

	public string NomTipoAfiliacion
	{
		get
		{
			return nomTipoAfiliacion;
		}
		set
		{
			nomTipoAfiliacion = value;
		}
	}

	public string NomTipoHora
	{
		get
		{
			return nomTipoHora;
		}
		set
		{
			nomTipoHora = value;
		}
	}

	public string AbrevTipoHora
	{
		get
		{
			return abrevTipoHora;
		}
		set
		{
			abrevTipoHora = value;
		}
	}

	public string NomTipoTransporte
	{
		get
		{
			return nomTipoTransporte;
		}
		set
		{
			nomTipoTransporte = value;
		}
	}

	public string AbrevTipoTransporte
	{
		get
		{
			return abrevTipoTransporte;
		}
		set
		{
			abrevTipoTransporte = value;
		}
	}

	public string NomTipoDia
	{
		get
		{
			return nomTipoDia;
		}
		set
		{
			nomTipoDia = value;
		}
	}

	public string AbrevTipoDia
	{
		get
		{
			return abrevTipoDia;
		}
		set
		{
			abrevTipoDia = value;
		}
	}

	/// <summary>
	/// Property names put an underscore between role and attribute while the backing field drops it
	/// (Paciente_Ident over pacienteIdent), so binding or reflection by name must use the
	/// underscored form.
	/// </summary>
	public string Paciente_Ident
	{
		get
		{
			return pacienteIdent;
		}
		set
		{
			pacienteIdent = value;
		}
	}

	public string Paciente_Nombres
	{
		get
		{
			return pacienteNombres;
		}
		set
		{
			pacienteNombres = value;
		}
	}

	public string Edad
	{
		get
		{
			return edad;
		}
		set
		{
			edad = value;
		}
	}

	public string Conductor_Ident
	{
		get
		{
			return conductorIdent;
		}
		set
		{
			conductorIdent = value;
		}
	}

	public string Conductor_Nombres
	{
		get
		{
			return conductorNombres;
		}
		set
		{
			conductorNombres = value;
		}
	}

	public string Conductor_CodigoInterno
	{
		get
		{
			return conductorCodigoInterno;
		}
		set
		{
			conductorCodigoInterno = value;
		}
	}

	public string Elaboro_Ident
	{
		get
		{
			return elaboroIdent;
		}
		set
		{
			elaboroIdent = value;
		}
	}

	public string Elaboro_Nombres
	{
		get
		{
			return elaboroNombres;
		}
		set
		{
			elaboroNombres = value;
		}
	}

	public string Solicitante_Ident
	{
		get
		{
			return solicitanteIdent;
		}
		set
		{
			solicitanteIdent = value;
		}
	}

	public string Solicitante_Nombres
	{
		get
		{
			return solicitanteNombres;
		}
		set
		{
			solicitanteNombres = value;
		}
	}

	public string Autoriza
	{
		get
		{
			return autoriza;
		}
		set
		{
			autoriza = value;
		}
	}

	public string NumOrdenamiento
	{
		get
		{
			return numOrdenamiento;
		}
		set
		{
			numOrdenamiento = value;
		}
	}

	public string Origen
	{
		get
		{
			return origen;
		}
		set
		{
			origen = value;
		}
	}

	public string Destino
	{
		get
		{
			return destino;
		}
		set
		{
			destino = value;
		}
	}

	public DateTime HoraSolicitud
	{
		get
		{
			return horaSolicitud;
		}
		set
		{
			horaSolicitud = value;
		}
	}

	/// <summary>
	/// Null when no service time was set; a lifted comparison such as HoraServicio &gt;
	/// HoraSolicitud is false whenever HoraServicio is null.
	/// </summary>
	public DateTime? HoraServicio
	{
		get
		{
			return horaServicio;
		}
		set
		{
			horaServicio = value;
		}
	}

	public string Medico_Ident
	{
		get
		{
			return medicoIdent;
		}
		set
		{
			medicoIdent = value;
		}
	}

	public string Medico_Nombres
	{
		get
		{
			return medicoNombres;
		}
		set
		{
			medicoNombres = value;
		}
	}

	public string Medico_CodigoInterno
	{
		get
		{
			return medicoCodigoInterno;
		}
		set
		{
			medicoCodigoInterno = value;
		}
	}

	public string Enfermero_Ident
	{
		get
		{
			return enfermeroIdent;
		}
		set
		{
			enfermeroIdent = value;
		}
	}

	public string Enfermero_Nombres
	{
		get
		{
			return enfermeroNombres;
		}
		set
		{
			enfermeroNombres = value;
		}
	}

	public string Enfermero_CodigoInterno
	{
		get
		{
			return enfermeroCodigoInterno;
		}
		set
		{
			enfermeroCodigoInterno = value;
		}
	}

	public string Ambulancia_Abrev
	{
		get
		{
			return ambulanciaAbrev;
		}
		set
		{
			ambulanciaAbrev = value;
		}
	}

	public string Ambulancia_Nombre
	{
		get
		{
			return ambulanciaNombre;
		}
		set
		{
			ambulanciaNombre = value;
		}
	}

	/// <summary>
	/// Nullable, so a missing Conductor leaves null here rather than 0.
	/// </summary>
	public int? IdClienteConductor
	{
		get
		{
			return idClienteConductor;
		}
		set
		{
			idClienteConductor = value;
		}
	}

	public int IdClienteElaboro
	{
		get
		{
			return idClienteElaboro;
		}
		set
		{
			idClienteElaboro = value;
		}
	}

	public int IdClientePaciente
	{
		get
		{
			return idClientePaciente;
		}
		set
		{
			idClientePaciente = value;
		}
	}

	public int IdClienteSolicitante
	{
		get
		{
			return idClienteSolicitante;
		}
		set
		{
			idClienteSolicitante = value;
		}
	}

	public int? IdClienteMedico
	{
		get
		{
			return idClienteMedico;
		}
		set
		{
			idClienteMedico = value;
		}
	}

	public int? IdClienteEnfermero
	{
		get
		{
			return idClienteEnfermero;
		}
		set
		{
			idClienteEnfermero = value;
		}
	}

	public string AbrevTipoServicio
	{
		get
		{
			return abrevTipoServicio;
		}
		set
		{
			abrevTipoServicio = value;
		}
	}

	public string NomTipoServicio
	{
		get
		{
			return nomTipoServicio;
		}
		set
		{
			nomTipoServicio = value;
		}
	}

	/// <summary>
	/// Non-nullable, so it reads 0 until assigned.
	/// </summary>
	public int IdServicio
	{
		get
		{
			return idServicio;
		}
		set
		{
			idServicio = value;
		}
	}

	/// <summary>
	/// Plain pass-through like every other property here; the value is neither checked against
	/// Solicitante_Ident nor derived from it.
	/// </summary>
	public string Solicitante_DV
	{
		get
		{
			return solicitanteDV;
		}
		set
		{
			solicitanteDV = value;
		}
	}
}
