/*
 * Checks the self-tracking state of generated entities in four ways. An edit made through
 * reflection must not turn a Deleted or Added record into another state. Moving a child within its
 * parent's collection must keep both links. A record that round-trips through
 * DataContractSerializer must come back with its parent and stay Unchanged. Two contexts applying
 * changes at the same moment must each track only their own record. The two theories share Edit,
 * which sets one property by name and reads the tracker's state afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.Threading;
using Lansazo.DataAccess;
using Xunit;

namespace Lansazo.Tests
{
    public class EntityTrackingTests
    {
        [Theory]
        [InlineData(typeof(Audit_ClientesProspectos), "Nombres", "Ana")]
        [InlineData(typeof(Audit_Emails), "Sist_NomUsuario", "ana")]
        [InlineData(typeof(Empresas), "TokenFactura", "t")]
        [InlineData(typeof(Inventarios_Listas), "NomLista", "Mayoristas")]
        [InlineData(typeof(Inventarios_Precios_Personalizados), "IdLista", 2)]
        [InlineData(typeof(Inventarios_RutasProduccion), "IdProceso", 2)]
        [InlineData(typeof(PH_Inmuebles_DocRecursos), "Descripcion", "Plano")]
        [InlineData(typeof(Permisos_ControlesPorInterface), "IdControl", 2)]
        [InlineData(typeof(Usuarios_CorreosPlantillasTags), "NomCampoTag", "Nombre")]
        [InlineData(typeof(Contabilizaciones_Costos), "NomContCosto", "Ventas")]
        [InlineData(typeof(Encabezados_Mov_CostoProm), "IdEncabMov", 2)]
        [InlineData(typeof(SyncServidor), "Servidor_ServerNombre", "principal")]
        [InlineData(typeof(VDocElectronicos), "Prefijo", "FV")]
        public void ADeletedRecordStaysDeletedWhenAPropertyChanges(Type type, string property, object value)
        {
            // Each instance is built by its parameterless constructor and marked deleted first,
            // and the object MarkAsDeleted returns is the one edited, so the theory fails if any
            // listed setter moves Deleted to another state.
            Assert.Equal(EntityStateLocal.Deleted, Edit(((IObjectWithEstate)Activator.CreateInstance(type)).MarkAsDeleted(), property, value));
        }

        [Theory]
        [InlineData(typeof(VIdAbonaComisiones), "CodDocumento", "FV")]
        [InlineData(typeof(Usuarios_CorreosPlantillasTags), "NomCampoTag", "Nombre")]
        public void AnAddedRecordStaysAddedWhenAPropertyChanges(Type type, string property, object value)
        {
            Assert.Equal(EntityStateLocal.Added, Edit(((IObjectWithEstate)Activator.CreateInstance(type)).MarkAsAdded(), property, value));
        }

        /// <summary>
        /// Sets the named public property on the entity's runtime type and returns its tracker's
        /// state. GetProperty gives null for an unknown name, so a misspelt InlineData name fails
        /// with NullReferenceException. SetValue throws when the value's type doesn't fit the
        /// property.
        /// </summary>
        private static EntityStateLocal Edit(IObjectWithEstate entity, string property, object value)
        {
            entity.GetType().GetProperty(property).SetValue(entity, value);
            return entity.ChangeTracker.State;
        }

        [Fact]
        public void MovingARecordWithinAClinicalHistoryCollectionKeepsItAndItsParent()
        {
            var historia = new Clientes_Historia_Clinica();
            var diagnostico = new Clientes_Historia_Clinica_Diagnostico();
            var contacto = new Clientes_Historia_Clinica_Contactos();
            historia.Clientes_Historia_Clinica_Diagnostico.Add(diagnostico);
            historia.Clientes_Historia_Clinica_Diagnostico.Add(new Clientes_Historia_Clinica_Diagnostico());
            historia.Clientes_Historia_Clinica_Contactos.Add(contacto);
            historia.Clientes_Historia_Clinica_Contactos.Add(new Clientes_Historia_Clinica_Contactos());

            // With two items, Move(0, 1) puts the record added first at index 1. The asserts then
            // check that the same instance sits there and that its back-reference to the history
            // survived the move.
            historia.Clientes_Historia_Clinica_Diagnostico.Move(0, 1);
            historia.Clientes_Historia_Clinica_Contactos.Move(0, 1);

            Assert.Same(diagnostico, historia.Clientes_Historia_Clinica_Diagnostico[1]);
            Assert.Same(historia, diagnostico.Clientes_Historia_Clinica);
            Assert.Same(contacto, historia.Clientes_Historia_Clinica_Contactos[1]);
            Assert.Same(historia, contacto.Clientes_Historia_Clinica);
        }

        [Fact]
        public void AReceivedInterfaceKeyKeepsItsInterfaceAndStaysUnchanged()
        {
            var interfaz = new Permisos_Interfaces { IdInterface = 5 };
            var llave = new Interfaces_Llaves { IdKey = 1 };
            interfaz.Interfaces_Llaves.Add(llave);
            llave.MarkAsUnchanged();

            // As Interfaces_LlavesGet sends them: a list of keys, each with its interface.
            var serializer = new DataContractSerializer(typeof(List<Interfaces_Llaves>));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new List<Interfaces_Llaves> { llave });
            // Rewinds the stream just written; otherwise ReadObject would start at its end.
            stream.Position = 0;
            var copia = ((List<Interfaces_Llaves>)serializer.ReadObject(stream))[0];

            Assert.NotNull(copia.Permisos_Interfaces);
            // The copy's interface must list exactly one key, and that key must be the copy
            // itself, so the graph comes back linked both ways and not as separate duplicates.
            Assert.Same(copia, Assert.Single(copia.Permisos_Interfaces.Interfaces_Llaves));
            Assert.Equal(EntityStateLocal.Unchanged, copia.ChangeTracker.State);
        }

        [Fact]
        public void TwoContextsApplyingChangesAtOnceEachKeepOnlyTheirOwnRecord()
        {
            using (var first = new MainEntities())
            using (var second = new MainEntities())
            {
                var peso = new Monedas { IdMoneda = 1 }.MarkAsModified();
                var dolar = new Monedas { IdMoneda = 2 }.MarkAsModified();
                // The second save runs on another thread while the first one is attaching its record.
                var started = false;
                ((IObjectContextAdapter)first).ObjectContext.ObjectStateManager.ObjectStateManagerChanged += (sender, e) =>
                {
                    // Only the first state change of the first context starts the other save, and
                    // later events return at once. Join keeps the first save blocked inside its
                    // attach until the second has finished.
                    if (started) return;
                    started = true;
                    var other = new Thread(() => second.ApplyChanges(dolar));
                    other.Start();
                    other.Join();
                };

                first.ApplyChanges(peso);

                // Assert.Single makes sure neither context picked up the other's record.
                Assert.Same(peso, Assert.Single(first.ChangeTracker.Entries()).Entity);
                Assert.Equal(EntityState.Modified, first.Entry(peso).State);
                Assert.Same(dolar, Assert.Single(second.ChangeTracker.Entries()).Entity);
                Assert.Equal(EntityState.Modified, second.Entry(dolar).State);
            }
        }
    }
}
