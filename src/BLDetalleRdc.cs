/*
 * Gives create, update, delete and read access to RDC detail rows by passing a BEDetalleRdc
 * straight to DADetalleRdc. The entity object is the only input for writes and for the single
 * lookup, so which fields act as the key is decided in the DA layer. No method checks for a null
 * argument; whatever the DA call throws is published and rethrown as ManagerBusinessException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BE;
using DA;
using Quatatec.ExceptionManagement;

namespace BL
{
    /// <summary>
    /// Summary description for BLDetalleRdc.
    /// </summary>
    public class BLDetalleRdc
    {

        public static void Nuevo(BEDetalleRdc oBE)
        {
            try
            {
                DADetalleRdc.Insert(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        public static void Actualizar(BEDetalleRdc oBE)
        {
            try
            {
                DADetalleRdc.Update(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        public static void Borrar(BEDetalleRdc oBE)
        {
            try
            {
                DADetalleRdc.Delete(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }
        }

        /// <summary>
        /// Takes no filter, so the whole set the DA method returns comes back in one table.
        /// </summary>
        public static DataTable ObtenerTodos()
        {
            DataTable dt = null;

            try
            {
                dt = DADetalleRdc.ObtenerTodos();
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }

            return dt;
        }

        /// <summary>
        /// Takes the same entity type as the write methods, so one BEDetalleRdc can serve the
        /// lookup and then go to Actualizar or Borrar.
        /// </summary>
        public static DataTable ObtenerUno(BEDetalleRdc oBE)
        {
            DataTable dt = null;

            try
            {
                dt = DADetalleRdc.ObtenerUno(oBE);
            }
            catch (Exception ex)
            {
                BusinessLogicBase.Publish(ex);
            }

            return dt;
        }
    }
}
