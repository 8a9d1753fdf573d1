// ObjectState: the name under which several entities (VClientesPuntos, Clientes_Zona2, Rips_TransporteTipos, ...)
// read the tracker's EntityStateLocal.
global using ObjectState = Lansazo.DataAccess.EntityStateLocal;
