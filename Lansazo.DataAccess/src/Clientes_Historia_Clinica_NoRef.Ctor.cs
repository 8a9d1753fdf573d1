/*
 * Builds a Clientes_Historia_Clinica_NoRef from a Clientes_Historia_Clinica by assigning each
 * listed column property of the source to the property of the same name, one statement per column,
 * with no checks or conversions. Apart from that copy constructor there is an empty one, and
 * neither does anything else.
 */
namespace Lansazo.DataAccess
{
    public partial class Clientes_Historia_Clinica_NoRef
    {
        /// <summary>
        /// In C#, declaring any constructor removes the implicit parameterless one. This empty
        /// constructor is what keeps new Clientes_Historia_Clinica_NoRef() compiling, and it leaves
        /// every property at its type's default.
        /// </summary>
        public Clientes_Historia_Clinica_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Clientes_Historia_Clinica_NoRef(Clientes_Historia_Clinica source)
        {
            // source is dereferenced with no null check, so a null argument throws
            // NullReferenceException on this first statement, before any property is set. Only the
            // columns named below are copied. A column added to both types but not listed here
            // stays at its default in the copy, and nothing reports it.
            IdUnidadPesoIdeal = source.IdUnidadPesoIdeal;
            IdUnidadBajarPeso = source.IdUnidadBajarPeso;
            IdUnidadBusto = source.IdUnidadBusto;
            IdUnidadAdbdomen = source.IdUnidadAdbdomen;
            IdUnidadCintura = source.IdUnidadCintura;
            IdUnidadEstomago = source.IdUnidadEstomago;
            IdUnidadCadera = source.IdUnidadCadera;
            // MedAbdomen and the ExFAbdomen further down are separate columns, and both are
            // copied.
            MedAbdomen = source.MedAbdomen;
            ExFExtremidades = source.ExFExtremidades;
            ExFGenital = source.ExFGenital;
            // IdCliente2, IdCliente and IdCliente1 are three separate properties. Each is copied
            // to its own counterpart, and none is derived from another.
            IdCliente2 = source.IdCliente2;
            ExFIndiceMasa = source.ExFIndiceMasa;
            DesPolvoCasero = source.DesPolvoCasero;
            DesEstres = source.DesEstres;
            DesDrogas = source.DesDrogas;
            DesEjercicio = source.DesEjercicio;
            DesHumedad = source.DesHumedad;
            DesAltasResp = source.DesAltasResp;
            DesFrio = source.DesFrio;
            OtrosDesencadenantes = source.OtrosDesencadenantes;
            EcoCasa = source.EcoCasa;
            EcoApto = source.EcoApto;
            EcoOtroVivienda = source.EcoOtroVivienda;
            EcoCompartido = source.EcoCompartido;
            EcoColchon = source.EcoColchon;
            EcoAlmohadas = source.EcoAlmohadas;
            // The key value is copied as it stands, so the new instance carries the same
            // IdHistoriaClinica as the row it came from.
            IdHistoriaClinica = source.IdHistoriaClinica;
            IdCliente = source.IdCliente;
            IdContacto = source.IdContacto;
            IdResponsable = source.IdResponsable;
            MotivoConsulta = source.MotivoConsulta;
            EnfermedadActual = source.EnfermedadActual;
            RevNeurologicos = source.RevNeurologicos;
            RevOrlSent = source.RevOrlSent;
            RevOsteoMuscular = source.RevOsteoMuscular;
            RevCR = source.RevCR;
            RevGI = source.RevGI;
            RevGU = source.RevGU;
            RevEndocrino = source.RevEndocrino;
            RevInmunologico = source.RevInmunologico;
            RevPielAnexos = source.RevPielAnexos;
            ExFTensionArterial = source.ExFTensionArterial;
            ExFFrecuenciaCardiaca = source.ExFFrecuenciaCardiaca;
            ExFFrecuenciaRespiratoria = source.ExFFrecuenciaRespiratoria;
            ExFTemperatura = source.ExFTemperatura;
            ExFPeso = source.ExFPeso;
            ExFPesoIdeal = source.ExFPesoIdeal;
            ExFBajarPeso = source.ExFBajarPeso;
            ExFBusto = source.ExFBusto;
            ExFAbdomen = source.ExFAbdomen;
            ExFCintura = source.ExFCintura;
            ExFEstomago = source.ExFEstomago;
            ExFCadera = source.ExFCadera;
            ExamenLaboratorio = source.ExamenLaboratorio;
            Tratamiento = source.Tratamiento;
            IdCliente1 = source.IdCliente1;
            ProcedenteDe = source.ProcedenteDe;
            RemiteDe = source.RemiteDe;
            Fecha = source.Fecha;
            Cabeza = source.Cabeza;
            Cuello = source.Cuello;
            CardioPulmonar = source.CardioPulmonar;
            IdUnidadPeso = source.IdUnidadPeso;
            EcoOtroDormitorio = source.EcoOtroDormitorio;
            EcoPerro = source.EcoPerro;
            EcoGato = source.EcoGato;
            EcoPaloma = source.EcoPaloma;
            EcoOtrosAnimales = source.EcoOtrosAnimales;
            EcoTapetes = source.EcoTapetes;
            EcoCobijas = source.EcoCobijas;
            EcoCortinas = source.EcoCortinas;
            EcoHumoTabaco = source.EcoHumoTabaco;
            EcoDesodAmb = source.EcoDesodAmb;
            EcoPolvoApre = source.EcoPolvoApre;
            EcoHabHumedo = source.EcoHabHumedo;
            EcoOtrosInhalantes = source.EcoOtrosInhalantes;
            EcoOtrosContFrec = source.EcoOtrosContFrec;
            CroSenoMaterno = source.CroSenoMaterno;
            CroCitricos = source.CroCitricos;
            CroCereales = source.CroCereales;
            CroHuevo = source.CroHuevo;
            CroCarne = source.CroCarne;
            CroAversAlimentaria = source.CroAversAlimentaria;
            CroPrefAlimentaria = source.CroPrefAlimentaria;
            CroOtrasLeches = source.CroOtrasLeches;
            CroOtrosAblactacion = source.CroOtrosAblactacion;
        }
    }
}
