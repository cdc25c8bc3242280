/*
 * The data-store helpers of the page pcplanpago: pcplanpago__default holds the cursors of the
 * Default data store, in the order of the buffers that initialize( ) hands to pr_default;
 * pcplanpago__sc3 and pcplanpago__sof hold none.
 */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pcplanpago__default : DataStoreHelper
   {
      const string Columns = "CorredorId, SesionId, TipoPresentacion, Estado, EstadoOrden, PlanPagoId, PlanPagoDocumentadoFolio, PolizaNumero, PolizaEndosoNumeros, PlanPagoCuotas, ContratanteNombreCompleto, PlanPagoMonto, ContratanteRut, PlanPagoDetalleVencimiento, PlanPagoDetalleFechaPago, PolizaVigenciaDesde, PolizaVigenciaHasta, VigenciaPoliza, ConsultaFechaHora, PolizaPadre, PolizaRenovacion, MonedaPlanPagoCodigo, PlanPagoDetalleValor, PlanPagoCantidadCuotas, CuotasVSTotalCuotas, TesoreriaPagoFolio, TesoreriaPagoFolioComprobante, FacturaFolioTributario, PolizaReaseguroFacultativo, EstadoComprobantePago, FechaPago, FacturaId, DocumentoTributarioCodigo" ;
      /// <summary>
      /// Each 'n' marks a nullable slot. For each such parameter, execute takes a bool null flag
      /// and then the value. For each such column, readNext writes the value and then a bool flag,
      /// so a buffer has two slots per letter.
      /// </summary>
      const string Values = "nnnnnnnnnnnnnnnnnnnnnnnnnnnnnnnnn" ;
      /// <summary>
      /// The key comes first, so every layout that reads this row starts with "k", a plain slot
      /// with no null flag, before Values.
      /// </summary>
      const string SelectRow = "SELECT PCPlanPagoID, " + Columns + " FROM PCPlanPago WHERE PCPlanPagoID = @p0" ;
      /// <summary>
      /// Entries are addressed by position: T00022 is cursor 0 and T000211 is cursor 9. FOR UPDATE
      /// makes PostgreSQL lock the row until its transaction ends. T00023 and T00024 share SQL but
      /// keep separate result lists and positions. RETURNING hands the new key back as the one "k"
      /// column. Update and delete return no rows, so getStatus gives 101 right after execute.
      /// </summary>
      static readonly CursorDef[] cursors = new CursorDef[] {
         /* T00022 */ new CursorDef( SelectRow + " FOR UPDATE", "k", "k" + Values ),
         /* T00023 */ new CursorDef( SelectRow, "k", "k" + Values ),
         /* T00024 */ new CursorDef( SelectRow, "k", "k" + Values ),
         /* T00025 */ new CursorDef( "SELECT PCPlanPagoID FROM PCPlanPago WHERE PCPlanPagoID = @p0", "k", "k" ),
         /* T00026 */ new CursorDef( "SELECT PCPlanPagoID FROM PCPlanPago WHERE PCPlanPagoID > @p0 ORDER BY PCPlanPagoID LIMIT 1", "k", "k" ),
         /* T00027 */ new CursorDef( "SELECT PCPlanPagoID FROM PCPlanPago WHERE PCPlanPagoID < @p0 ORDER BY PCPlanPagoID DESC LIMIT 1", "k", "k" ),
         /* T00028 */ new CursorDef( "INSERT INTO PCPlanPago(" + Columns + ") VALUES(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32) RETURNING PCPlanPagoID", Values, "k" ),
         /* T00029 */ new CursorDef( "UPDATE PCPlanPago SET CorredorId=@p0, SesionId=@p1, TipoPresentacion=@p2, Estado=@p3, EstadoOrden=@p4, PlanPagoId=@p5, PlanPagoDocumentadoFolio=@p6, PolizaNumero=@p7, PolizaEndosoNumeros=@p8, PlanPagoCuotas=@p9, ContratanteNombreCompleto=@p10, PlanPagoMonto=@p11, ContratanteRut=@p12, PlanPagoDetalleVencimiento=@p13, PlanPagoDetalleFechaPago=@p14, PolizaVigenciaDesde=@p15, PolizaVigenciaHasta=@p16, VigenciaPoliza=@p17, ConsultaFechaHora=@p18, PolizaPadre=@p19, PolizaRenovacion=@p20, MonedaPlanPagoCodigo=@p21, PlanPagoDetalleValor=@p22, PlanPagoCantidadCuotas=@p23, CuotasVSTotalCuotas=@p24, TesoreriaPagoFolio=@p25, TesoreriaPagoFolioComprobante=@p26, FacturaFolioTributario=@p27, PolizaReaseguroFacultativo=@p28, EstadoComprobantePago=@p29, FechaPago=@p30, FacturaId=@p31, DocumentoTributarioCodigo=@p32 WHERE PCPlanPagoID = @p33", Values + "k", "" ),
         /* T000210 */ new CursorDef( "DELETE FROM PCPlanPago WHERE PCPlanPagoID = @p0", "k", "" ),
         /* T000211 */ new CursorDef( "SELECT PCPlanPagoID FROM PCPlanPago ORDER BY PCPlanPagoID", "", "k" ),
      } ;

      /// <summary>
      /// DataStoreProvider looks this name up through GetDataStore in the DataStores dictionary
      /// that LoadDataStores fills from web.config, so a connection string named Default must
      /// exist; without one, the dictionary indexer throws KeyNotFoundException on the first
      /// execute.
      /// </summary>
      public override string DataStoreName
      {
         get { return "Default" ; }
      }

      /// <summary>
      /// The same static array is returned on every call; execute and readNext index into it each
      /// time.
      /// </summary>
      public override CursorDef[] Cursors
      {
         get { return cursors ; }
      }
   }

   /// <summary>
   /// GxDataStore opens its connection only on a cursor's first use, so this helper, with no
   /// cursors, never opens the SC3 connection.
   /// </summary>
   public class pcplanpago__sc3 : DataStoreHelper
   {
      public override string DataStoreName
      {
         get { return "SC3" ; }
      }

      /// <summary>
      /// A new empty array on each call, so there is no cursor index for a provider over this
      /// helper to run.
      /// </summary>
      public override CursorDef[] Cursors
      {
         get { return new CursorDef[0] ; }
      }
   }

   public class pcplanpago__sof : DataStoreHelper
   {
      public override string DataStoreName
      {
         get { return "SOF" ; }
      }

      /// <summary>
      /// As with SC3, there are no cursors, so the SOF connection is never opened through this
      /// helper.
      /// </summary>
      public override CursorDef[] Cursors
      {
         get { return new CursorDef[0] ; }
      }
   }
}
