namespace Lansazo.DataAccess
{
	/// <summary>
	/// Plain copy without change tracking, notifications or link fixup; setting the key or the
	/// navigation does not keep the other in step.
	/// </summary>
	public class Emails_DocRecursos_NoRef
	{
		// Simple scalar or complex properties
		public int IdRecurso
		{
			get;
			set;
		}

		public int IdCodigo
		{
			get;
			set;
		}

		public string Descripcion
		{
			get;
			set;
		}

		public int IdTipo
		{
			get;
			set;
		}

		public bool EsGuardado
		{
			get;
			set;
		}

		// Navigation properties
		public virtual Parametros_Recursos_NoRef Parametros_Recursos
		{
			get;
			set;
		}
	}
} // end namespace Lansazo.DataAccess
