/*
 * Resets every field of the payment-plan maintenance page to an empty starting state and builds
 * the single-row buffers that its database cursors fill. Scalar fields fall into three parallel
 * sets, prefixed Z, A and ZZ. All three start from the same empty strings and DateTime.MinValue
 * dates, so a comparison between sets right after initialize finds no difference. The buffer
 * arrays are grouped per cursor, with a value array and a bool array for each column, and are then
 * handed in a fixed order to pr_default. initialize has to run before any cursor is opened,
 * because the providers are only created at its end and hold references to these exact arrays.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
/// <summary>
/// pcplanpago
/// </summary>
public partial class pcplanpago : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Overrides the GXDataArea hook. It only assigns fields and constructs objects: it opens no
   /// cursor and reads no request data. Calling it again therefore discards whatever the page held
   /// and replaces all three data store providers with new instances bound to fresh buffers.
   /// </summary>
   public override void initialize( )
   {
      // In C# an unassigned string field is null, so giving sPrefix and the fields below an empty
      // string means later concatenation and equality checks on them meet an empty value rather
      // than a null reference.
      sPrefix = "";
      // The Z fields are reset column by column, text to "" and dates to DateTime.MinValue. They
      // carry the same column numbers as the A fields further down (Z5 with A5, Z19 with A19, Z274
      // with A274), which keeps the two sets aligned field for field.
      Z5SesionId = "";
      Z21TipoPresentacion = "";
      Z19Estado = "";
      Z7PlanPagoDocumentadoFolio = "";
      Z9PolizaEndosoNumeros = "";
      Z11ContratanteNombreCompleto = "";
      Z13ContratanteRut = "";
      // Every date column starts at DateTime.MinValue, the smallest DateTime, in all three sets
      // and in every cursor buffer. After initialize, a date field holding MinValue looks the same
      // whether it was reset here or later loaded with that value.
      Z14PlanPagoDetalleVencimiento = DateTime.MinValue;
      Z15PlanPagoDetalleFechaPago = DateTime.MinValue;
      Z16PolizaVigenciaDesde = DateTime.MinValue;
      Z17PolizaVigenciaHasta = DateTime.MinValue;
      Z18VigenciaPoliza = "";
      Z22ConsultaFechaHora = DateTime.MinValue;
      Z74PolizaPadre = "";
      Z76MonedaPlanPagoCodigo = "";
      Z79CuotasVSTotalCuotas = "";
      Z128TesoreriaPagoFolioComprobante = "";
      Z156FacturaFolioTributario = "";
      Z160EstadoComprobantePago = "";
      Z167FechaPago = DateTime.MinValue;
      Z274DocumentoTributarioCodigo = "";
      scmdbuf = "";
      // gxfirstwebparm and its _bkp copy both start empty, so a comparison between them right
      // after initialize sees them as equal until later code sets one of them.
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      GXKey = "";
      PreviousTooltip = "";
      PreviousCaption = "";
      // A new GXWebForm is created on every initialize, so nothing set on a form by an earlier
      // call survives. Code that fills in the form has to run after this line, or its work is
      // lost.
      Form = new GXWebForm();
      GX_FocusControl = "";
      A21TipoPresentacion = "";
      // The Jsonclick strings for lblTitle and for the bttBtn_first, bttBtn_previous, bttBtn_next,
      // bttBtn_last and bttBtn_select buttons start empty. They are reset together with the
      // styling strings TempTags, ClassString and StyleString, so no markup text from a previous
      // call is carried into the next render.
      lblTitle_Jsonclick = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      bttBtn_first_Jsonclick = "";
      bttBtn_previous_Jsonclick = "";
      bttBtn_next_Jsonclick = "";
      bttBtn_last_Jsonclick = "";
      bttBtn_select_Jsonclick = "";
      // The A set holds the same columns as the Z set, with texts set to "" and dates to
      // DateTime.MinValue. Because A and Z receive identical values, a field-by-field comparison
      // of the two right after initialize reports no change in any column.
      A5SesionId = "";
      A19Estado = "";
      A7PlanPagoDocumentadoFolio = "";
      A8PolizaNumero = "";
      A9PolizaEndosoNumeros = "";
      A11ContratanteNombreCompleto = "";
      A13ContratanteRut = "";
      // The four A date columns and A167FechaPago get the same DateTime.MinValue as their Z
      // partners. For example, A14PlanPagoDetalleVencimiento and Z14PlanPagoDetalleVencimiento
      // both equal DateTime.MinValue here, so they compare equal.
      A14PlanPagoDetalleVencimiento = DateTime.MinValue;
      A15PlanPagoDetalleFechaPago = DateTime.MinValue;
      A16PolizaVigenciaDesde = DateTime.MinValue;
      A17PolizaVigenciaHasta = DateTime.MinValue;
      A18VigenciaPoliza = "";
      A22ConsultaFechaHora = DateTime.MinValue;
      A74PolizaPadre = "";
      A76MonedaPlanPagoCodigo = "";
      A79CuotasVSTotalCuotas = "";
      A128TesoreriaPagoFolioComprobante = "";
      A156FacturaFolioTributario = "";
      A160EstadoComprobantePago = "";
      A167FechaPago = DateTime.MinValue;
      A274DocumentoTributarioCodigo = "";
      // The enter, cancel and delete button click strings are reset after the A fields rather than
      // with the other button strings. The value is the same empty string, so the order of these
      // assignments does not affect the resulting state.
      bttBtn_enter_Jsonclick = "";
      bttBtn_cancel_Jsonclick = "";
      bttBtn_delete_Jsonclick = "";
      // Gx_mode, sEvt, EvtGridId, EvtRowId and sEvtType all start empty on every initialize. As a
      // result, mode and event values from an earlier call are never carried over into the next
      // one.
      Gx_mode = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      // Z8PolizaNumero is reset here, after the event fields, rather than with the other Z fields.
      // It receives the same "" as A8PolizaNumero, so Z8 and A8 still start equal.
      Z8PolizaNumero = "";
      // Buffers for cursor T00024: each column gets a one-element value array, so one row is held
      // at a time. A23PCPlanPagoID is the only column without a companion bool array. It is also
      // the only column read by T00025, T00026, T00027, T00028 and T000211.
      T00024_A23PCPlanPagoID = new long[1] ;
      T00024_A4CorredorId = new long[1] ;
      // Each bool array named n plus a column sits beside that column's value array and starts
      // false. The pair lets a cursor report a database null separately, because 0, "" or
      // DateTime.MinValue in the value array alone cannot show whether the column was null.
      T00024_n4CorredorId = new bool[] {false} ;
      T00024_A5SesionId = new string[] {""} ;
      T00024_n5SesionId = new bool[] {false} ;
      T00024_A21TipoPresentacion = new string[] {""} ;
      T00024_n21TipoPresentacion = new bool[] {false} ;
      T00024_A19Estado = new string[] {""} ;
      T00024_n19Estado = new bool[] {false} ;
      // Numeric buffers such as long[1], short[1] and decimal[1] are created by size only, so
      // their single element starts at 0. Text buffers use a {""} initializer so element 0 starts
      // as an empty string rather than null. For DateTime, {DateTime.MinValue} gives the same
      // value a sized array would.
      T00024_A20EstadoOrden = new short[1] ;
      T00024_n20EstadoOrden = new bool[] {false} ;
      T00024_A6PlanPagoId = new long[1] ;
      T00024_n6PlanPagoId = new bool[] {false} ;
      T00024_A7PlanPagoDocumentadoFolio = new string[] {""} ;
      T00024_n7PlanPagoDocumentadoFolio = new bool[] {false} ;
      T00024_A8PolizaNumero = new string[] {""} ;
      T00024_n8PolizaNumero = new bool[] {false} ;
      T00024_A9PolizaEndosoNumeros = new string[] {""} ;
      T00024_n9PolizaEndosoNumeros = new bool[] {false} ;
      T00024_A10PlanPagoCuotas = new short[1] ;
      T00024_n10PlanPagoCuotas = new bool[] {false} ;
      T00024_A11ContratanteNombreCompleto = new string[] {""} ;
      T00024_n11ContratanteNombreCompleto = new bool[] {false} ;
      // A12PlanPagoMonto and A77PlanPagoDetalleValor are decimal buffers. Amounts fetched into
      // them keep decimal precision and never pass through a floating-point type on the way into
      // the page fields.
      T00024_A12PlanPagoMonto = new decimal[1] ;
      T00024_n12PlanPagoMonto = new bool[] {false} ;
      T00024_A13ContratanteRut = new string[] {""} ;
      T00024_n13ContratanteRut = new bool[] {false} ;
      T00024_A14PlanPagoDetalleVencimiento = new DateTime[] {DateTime.MinValue} ;
      T00024_n14PlanPagoDetalleVencimiento = new bool[] {false} ;
      T00024_A15PlanPagoDetalleFechaPago = new DateTime[] {DateTime.MinValue} ;
      T00024_n15PlanPagoDetalleFechaPago = new bool[] {false} ;
      T00024_A16PolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
      T00024_n16PolizaVigenciaDesde = new bool[] {false} ;
      T00024_A17PolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
      T00024_n17PolizaVigenciaHasta = new bool[] {false} ;
      T00024_A18VigenciaPoliza = new string[] {""} ;
      T00024_n18VigenciaPoliza = new bool[] {false} ;
      T00024_A22ConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
      T00024_n22ConsultaFechaHora = new bool[] {false} ;
      T00024_A74PolizaPadre = new string[] {""} ;
      T00024_n74PolizaPadre = new bool[] {false} ;
      // A75PolizaRenovacion and A157PolizaReaseguroFacultativo are bool columns, so their value
      // array and their null flag are both bool[] starting false. When the Object[] lists are
      // edited, the type alone will not reveal a swap between value and flag, so their order has
      // to be checked by name.
      T00024_A75PolizaRenovacion = new bool[] {false} ;
      T00024_n75PolizaRenovacion = new bool[] {false} ;
      T00024_A76MonedaPlanPagoCodigo = new string[] {""} ;
      T00024_n76MonedaPlanPagoCodigo = new bool[] {false} ;
      T00024_A77PlanPagoDetalleValor = new decimal[1] ;
      T00024_n77PlanPagoDetalleValor = new bool[] {false} ;
      T00024_A78PlanPagoCantidadCuotas = new short[1] ;
      T00024_n78PlanPagoCantidadCuotas = new bool[] {false} ;
      T00024_A79CuotasVSTotalCuotas = new string[] {""} ;
      T00024_n79CuotasVSTotalCuotas = new bool[] {false} ;
      T00024_A127TesoreriaPagoFolio = new long[1] ;
      T00024_n127TesoreriaPagoFolio = new bool[] {false} ;
      T00024_A128TesoreriaPagoFolioComprobante = new string[] {""} ;
      T00024_n128TesoreriaPagoFolioComprobante = new bool[] {false} ;
      T00024_A156FacturaFolioTributario = new string[] {""} ;
      T00024_n156FacturaFolioTributario = new bool[] {false} ;
      T00024_A157PolizaReaseguroFacultativo = new bool[] {false} ;
      T00024_n157PolizaReaseguroFacultativo = new bool[] {false} ;
      T00024_A160EstadoComprobantePago = new string[] {""} ;
      T00024_n160EstadoComprobantePago = new bool[] {false} ;
      T00024_A167FechaPago = new DateTime[] {DateTime.MinValue} ;
      T00024_n167FechaPago = new bool[] {false} ;
      T00024_A96FacturaId = new long[1] ;
      T00024_n96FacturaId = new bool[] {false} ;
      T00024_A274DocumentoTributarioCodigo = new string[] {""} ;
      T00024_n274DocumentoTributarioCodigo = new bool[] {false} ;
      // T00025 buffers only A23PCPlanPagoID in a one-element long array starting at 0. That cursor
      // therefore delivers nothing but that single column per row.
      T00025_A23PCPlanPagoID = new long[1] ;
      // T00023 repeats T00024's column list with the same order and types, and so does T00022
      // below. A column added to one of these buffer sets has to be added to all three, and to the
      // matching Object[] list in pr_default at the same position, to keep them aligned.
      T00023_A23PCPlanPagoID = new long[1] ;
      T00023_A4CorredorId = new long[1] ;
      T00023_n4CorredorId = new bool[] {false} ;
      T00023_A5SesionId = new string[] {""} ;
      T00023_n5SesionId = new bool[] {false} ;
      T00023_A21TipoPresentacion = new string[] {""} ;
      T00023_n21TipoPresentacion = new bool[] {false} ;
      T00023_A19Estado = new string[] {""} ;
      T00023_n19Estado = new bool[] {false} ;
      T00023_A20EstadoOrden = new short[1] ;
      T00023_n20EstadoOrden = new bool[] {false} ;
      T00023_A6PlanPagoId = new long[1] ;
      T00023_n6PlanPagoId = new bool[] {false} ;
      T00023_A7PlanPagoDocumentadoFolio = new string[] {""} ;
      T00023_n7PlanPagoDocumentadoFolio = new bool[] {false} ;
      T00023_A8PolizaNumero = new string[] {""} ;
      T00023_n8PolizaNumero = new bool[] {false} ;
      T00023_A9PolizaEndosoNumeros = new string[] {""} ;
      T00023_n9PolizaEndosoNumeros = new bool[] {false} ;
      T00023_A10PlanPagoCuotas = new short[1] ;
      T00023_n10PlanPagoCuotas = new bool[] {false} ;
      T00023_A11ContratanteNombreCompleto = new string[] {""} ;
      T00023_n11ContratanteNombreCompleto = new bool[] {false} ;
      T00023_A12PlanPagoMonto = new decimal[1] ;
      T00023_n12PlanPagoMonto = new bool[] {false} ;
      T00023_A13ContratanteRut = new string[] {""} ;
      T00023_n13ContratanteRut = new bool[] {false} ;
      T00023_A14PlanPagoDetalleVencimiento = new DateTime[] {DateTime.MinValue} ;
      T00023_n14PlanPagoDetalleVencimiento = new bool[] {false} ;
      T00023_A15PlanPagoDetalleFechaPago = new DateTime[] {DateTime.MinValue} ;
      T00023_n15PlanPagoDetalleFechaPago = new bool[] {false} ;
      T00023_A16PolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
      T00023_n16PolizaVigenciaDesde = new bool[] {false} ;
      T00023_A17PolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
      T00023_n17PolizaVigenciaHasta = new bool[] {false} ;
      T00023_A18VigenciaPoliza = new string[] {""} ;
      T00023_n18VigenciaPoliza = new bool[] {false} ;
      T00023_A22ConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
      T00023_n22ConsultaFechaHora = new bool[] {false} ;
      T00023_A74PolizaPadre = new string[] {""} ;
      T00023_n74PolizaPadre = new bool[] {false} ;
      T00023_A75PolizaRenovacion = new bool[] {false} ;
      T00023_n75PolizaRenovacion = new bool[] {false} ;
      T00023_A76MonedaPlanPagoCodigo = new string[] {""} ;
      T00023_n76MonedaPlanPagoCodigo = new bool[] {false} ;
      T00023_A77PlanPagoDetalleValor = new decimal[1] ;
      T00023_n77PlanPagoDetalleValor = new bool[] {false} ;
      T00023_A78PlanPagoCantidadCuotas = new short[1] ;
      T00023_n78PlanPagoCantidadCuotas = new bool[] {false} ;
      T00023_A79CuotasVSTotalCuotas = new string[] {""} ;
      T00023_n79CuotasVSTotalCuotas = new bool[] {false} ;
      T00023_A127TesoreriaPagoFolio = new long[1] ;
      T00023_n127TesoreriaPagoFolio = new bool[] {false} ;
      T00023_A128TesoreriaPagoFolioComprobante = new string[] {""} ;
      T00023_n128TesoreriaPagoFolioComprobante = new bool[] {false} ;
      T00023_A156FacturaFolioTributario = new string[] {""} ;
      T00023_n156FacturaFolioTributario = new bool[] {false} ;
      T00023_A157PolizaReaseguroFacultativo = new bool[] {false} ;
      T00023_n157PolizaReaseguroFacultativo = new bool[] {false} ;
      T00023_A160EstadoComprobantePago = new string[] {""} ;
      T00023_n160EstadoComprobantePago = new bool[] {false} ;
      T00023_A167FechaPago = new DateTime[] {DateTime.MinValue} ;
      T00023_n167FechaPago = new bool[] {false} ;
      T00023_A96FacturaId = new long[1] ;
      T00023_n96FacturaId = new bool[] {false} ;
      T00023_A274DocumentoTributarioCodigo = new string[] {""} ;
      T00023_n274DocumentoTributarioCodigo = new bool[] {false} ;
      // sMode3 starts empty. It sits between the cursor buffer groups but is plain page state, not
      // a cursor buffer, and it is not passed to pr_default.
      sMode3 = "";
      // T00026 and T00027 each hold only A23PCPlanPagoID, like T00025, in a one-element long array
      // whose element starts at 0.
      T00026_A23PCPlanPagoID = new long[1] ;
      T00027_A23PCPlanPagoID = new long[1] ;
      // T00022 buffers the full column list a third time. Its value and null-flag arrays come
      // first in pr_default's list, even though they are created last of the three full sets.
      T00022_A23PCPlanPagoID = new long[1] ;
      T00022_A4CorredorId = new long[1] ;
      T00022_n4CorredorId = new bool[] {false} ;
      T00022_A5SesionId = new string[] {""} ;
      T00022_n5SesionId = new bool[] {false} ;
      T00022_A21TipoPresentacion = new string[] {""} ;
      T00022_n21TipoPresentacion = new bool[] {false} ;
      T00022_A19Estado = new string[] {""} ;
      T00022_n19Estado = new bool[] {false} ;
      T00022_A20EstadoOrden = new short[1] ;
      T00022_n20EstadoOrden = new bool[] {false} ;
      T00022_A6PlanPagoId = new long[1] ;
      T00022_n6PlanPagoId = new bool[] {false} ;
      T00022_A7PlanPagoDocumentadoFolio = new string[] {""} ;
      T00022_n7PlanPagoDocumentadoFolio = new bool[] {false} ;
      T00022_A8PolizaNumero = new string[] {""} ;
      T00022_n8PolizaNumero = new bool[] {false} ;
      T00022_A9PolizaEndosoNumeros = new string[] {""} ;
      T00022_n9PolizaEndosoNumeros = new bool[] {false} ;
      T00022_A10PlanPagoCuotas = new short[1] ;
      T00022_n10PlanPagoCuotas = new bool[] {false} ;
      T00022_A11ContratanteNombreCompleto = new string[] {""} ;
      T00022_n11ContratanteNombreCompleto = new bool[] {false} ;
      T00022_A12PlanPagoMonto = new decimal[1] ;
      T00022_n12PlanPagoMonto = new bool[] {false} ;
      T00022_A13ContratanteRut = new string[] {""} ;
      T00022_n13ContratanteRut = new bool[] {false} ;
      T00022_A14PlanPagoDetalleVencimiento = new DateTime[] {DateTime.MinValue} ;
      T00022_n14PlanPagoDetalleVencimiento = new bool[] {false} ;
      T00022_A15PlanPagoDetalleFechaPago = new DateTime[] {DateTime.MinValue} ;
      T00022_n15PlanPagoDetalleFechaPago = new bool[] {false} ;
      T00022_A16PolizaVigenciaDesde = new DateTime[] {DateTime.MinValue} ;
      T00022_n16PolizaVigenciaDesde = new bool[] {false} ;
      T00022_A17PolizaVigenciaHasta = new DateTime[] {DateTime.MinValue} ;
      T00022_n17PolizaVigenciaHasta = new bool[] {false} ;
      T00022_A18VigenciaPoliza = new string[] {""} ;
      T00022_n18VigenciaPoliza = new bool[] {false} ;
      T00022_A22ConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
      T00022_n22ConsultaFechaHora = new bool[] {false} ;
      T00022_A74PolizaPadre = new string[] {""} ;
      T00022_n74PolizaPadre = new bool[] {false} ;
      T00022_A75PolizaRenovacion = new bool[] {false} ;
      T00022_n75PolizaRenovacion = new bool[] {false} ;
      T00022_A76MonedaPlanPagoCodigo = new string[] {""} ;
      T00022_n76MonedaPlanPagoCodigo = new bool[] {false} ;
      T00022_A77PlanPagoDetalleValor = new decimal[1] ;
      T00022_n77PlanPagoDetalleValor = new bool[] {false} ;
      T00022_A78PlanPagoCantidadCuotas = new short[1] ;
      T00022_n78PlanPagoCantidadCuotas = new bool[] {false} ;
      T00022_A79CuotasVSTotalCuotas = new string[] {""} ;
      T00022_n79CuotasVSTotalCuotas = new bool[] {false} ;
      T00022_A127TesoreriaPagoFolio = new long[1] ;
      T00022_n127TesoreriaPagoFolio = new bool[] {false} ;
      T00022_A128TesoreriaPagoFolioComprobante = new string[] {""} ;
      T00022_n128TesoreriaPagoFolioComprobante = new bool[] {false} ;
      T00022_A156FacturaFolioTributario = new string[] {""} ;
      T00022_n156FacturaFolioTributario = new bool[] {false} ;
      T00022_A157PolizaReaseguroFacultativo = new bool[] {false} ;
      T00022_n157PolizaReaseguroFacultativo = new bool[] {false} ;
      T00022_A160EstadoComprobantePago = new string[] {""} ;
      T00022_n160EstadoComprobantePago = new bool[] {false} ;
      T00022_A167FechaPago = new DateTime[] {DateTime.MinValue} ;
      T00022_n167FechaPago = new bool[] {false} ;
      T00022_A96FacturaId = new long[1] ;
      T00022_n96FacturaId = new bool[] {false} ;
      T00022_A274DocumentoTributarioCodigo = new string[] {""} ;
      T00022_n274DocumentoTributarioCodigo = new bool[] {false} ;
      // T00028 and T000211 hold only A23PCPlanPagoID. The list in pr_default keeps two empty
      // Object[] entries between them, so T000211's buffers sit in the tenth position of that
      // list.
      T00028_A23PCPlanPagoID = new long[1] ;
      T000211_A23PCPlanPagoID = new long[1] ;
      // sDynURL, FormProcess and bodyStyle start empty, so no URL, form processing text or body
      // style from an earlier call reaches the next response.
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      // The ZZ set repeats the Z and A columns, including ZZ8PolizaNumero, and gets the same empty
      // values. All three sets agree after initialize, for example Z19Estado, A19Estado and
      // ZZ19Estado are all "".
      ZZ5SesionId = "";
      ZZ21TipoPresentacion = "";
      ZZ19Estado = "";
      ZZ7PlanPagoDocumentadoFolio = "";
      ZZ8PolizaNumero = "";
      ZZ9PolizaEndosoNumeros = "";
      ZZ11ContratanteNombreCompleto = "";
      ZZ13ContratanteRut = "";
      ZZ14PlanPagoDetalleVencimiento = DateTime.MinValue;
      ZZ15PlanPagoDetalleFechaPago = DateTime.MinValue;
      ZZ16PolizaVigenciaDesde = DateTime.MinValue;
      ZZ17PolizaVigenciaHasta = DateTime.MinValue;
      ZZ18VigenciaPoliza = "";
      ZZ22ConsultaFechaHora = DateTime.MinValue;
      ZZ74PolizaPadre = "";
      ZZ76MonedaPlanPagoCodigo = "";
      ZZ79CuotasVSTotalCuotas = "";
      ZZ128TesoreriaPagoFolioComprobante = "";
      ZZ156FacturaFolioTributario = "";
      ZZ160EstadoComprobantePago = "";
      ZZ167FechaPago = DateTime.MinValue;
      ZZ274DocumentoTributarioCodigo = "";
      // pr_sc3 and pr_sof are built with an empty Object[0][], so no result buffers are registered
      // with them. Only pr_default below has buffers bound to the arrays created above.
      pr_sc3 = new DataStoreProvider(context, new pcplanpago__sc3(),
         new Object[0][]
      );
      // pr_sof follows the same pattern as pr_sc3, and is given its own pcplanpago__sof instance
      // and the current context.
      pr_sof = new DataStoreProvider(context, new pcplanpago__sof(),
         new Object[0][]
      );
      // pr_default gets one Object[] per cursor, listed in this order: T00022, T00023, T00024,
      // then T00025 to T00028, two empty entries, and T000211. Within each full list the entries
      // alternate between value array and null-flag array per column, with A23PCPlanPagoID first
      // and alone. These lists hold references to the exact arrays created above, so the arrays
      // must exist before this call. Assigning a new array to one of these fields later would
      // leave pr_default filling the old one.
      pr_default = new DataStoreProvider(context, new pcplanpago__default(),
         new Object[][] {
             new Object[] {
            T00022_A23PCPlanPagoID, T00022_A4CorredorId, T00022_n4CorredorId, T00022_A5SesionId, T00022_n5SesionId, T00022_A21TipoPresentacion, T00022_n21TipoPresentacion, T00022_A19Estado, T00022_n19Estado, T00022_A20EstadoOrden,
            T00022_n20EstadoOrden, T00022_A6PlanPagoId, T00022_n6PlanPagoId, T00022_A7PlanPagoDocumentadoFolio, T00022_n7PlanPagoDocumentadoFolio, T00022_A8PolizaNumero, T00022_n8PolizaNumero, T00022_A9PolizaEndosoNumeros, T00022_n9PolizaEndosoNumeros, T00022_A10PlanPagoCuotas,
            T00022_n10PlanPagoCuotas, T00022_A11ContratanteNombreCompleto, T00022_n11ContratanteNombreCompleto, T00022_A12PlanPagoMonto, T00022_n12PlanPagoMonto, T00022_A13ContratanteRut, T00022_n13ContratanteRut, T00022_A14PlanPagoDetalleVencimiento, T00022_n14PlanPagoDetalleVencimiento, T00022_A15PlanPagoDetalleFechaPago,
            T00022_n15PlanPagoDetalleFechaPago, T00022_A16PolizaVigenciaDesde, T00022_n16PolizaVigenciaDesde, T00022_A17PolizaVigenciaHasta, T00022_n17PolizaVigenciaHasta, T00022_A18VigenciaPoliza, T00022_n18VigenciaPoliza, T00022_A22ConsultaFechaHora, T00022_n22ConsultaFechaHora, T00022_A74PolizaPadre,
            T00022_n74PolizaPadre, T00022_A75PolizaRenovacion, T00022_n75PolizaRenovacion, T00022_A76MonedaPlanPagoCodigo, T00022_n76MonedaPlanPagoCodigo, T00022_A77PlanPagoDetalleValor, T00022_n77PlanPagoDetalleValor, T00022_A78PlanPagoCantidadCuotas, T00022_n78PlanPagoCantidadCuotas, T00022_A79CuotasVSTotalCuotas,
            T00022_n79CuotasVSTotalCuotas, T00022_A127TesoreriaPagoFolio, T00022_n127TesoreriaPagoFolio, T00022_A128TesoreriaPagoFolioComprobante, T00022_n128TesoreriaPagoFolioComprobante, T00022_A156FacturaFolioTributario, T00022_n156FacturaFolioTributario, T00022_A157PolizaReaseguroFacultativo, T00022_n157PolizaReaseguroFacultativo, T00022_A160EstadoComprobantePago,
            T00022_n160EstadoComprobantePago, T00022_A167FechaPago, T00022_n167FechaPago, T00022_A96FacturaId, T00022_n96FacturaId, T00022_A274DocumentoTributarioCodigo, T00022_n274DocumentoTributarioCodigo
            }
            , new Object[] {
            T00023_A23PCPlanPagoID, T00023_A4CorredorId, T00023_n4CorredorId, T00023_A5SesionId, T00023_n5SesionId, T00023_A21TipoPresentacion, T00023_n21TipoPresentacion, T00023_A19Estado, T00023_n19Estado, T00023_A20EstadoOrden,
            T00023_n20EstadoOrden, T00023_A6PlanPagoId, T00023_n6PlanPagoId, T00023_A7PlanPagoDocumentadoFolio, T00023_n7PlanPagoDocumentadoFolio, T00023_A8PolizaNumero, T00023_n8PolizaNumero, T00023_A9PolizaEndosoNumeros, T00023_n9PolizaEndosoNumeros, T00023_A10PlanPagoCuotas,
            T00023_n10PlanPagoCuotas, T00023_A11ContratanteNombreCompleto, T00023_n11ContratanteNombreCompleto, T00023_A12PlanPagoMonto, T00023_n12PlanPagoMonto, T00023_A13ContratanteRut, T00023_n13ContratanteRut, T00023_A14PlanPagoDetalleVencimiento, T00023_n14PlanPagoDetalleVencimiento, T00023_A15PlanPagoDetalleFechaPago,
            T00023_n15PlanPagoDetalleFechaPago, T00023_A16PolizaVigenciaDesde, T00023_n16PolizaVigenciaDesde, T00023_A17PolizaVigenciaHasta, T00023_n17PolizaVigenciaHasta, T00023_A18VigenciaPoliza, T00023_n18VigenciaPoliza, T00023_A22ConsultaFechaHora, T00023_n22ConsultaFechaHora, T00023_A74PolizaPadre,
            T00023_n74PolizaPadre, T00023_A75PolizaRenovacion, T00023_n75PolizaRenovacion, T00023_A76MonedaPlanPagoCodigo, T00023_n76MonedaPlanPagoCodigo, T00023_A77PlanPagoDetalleValor, T00023_n77PlanPagoDetalleValor, T00023_A78PlanPagoCantidadCuotas, T00023_n78PlanPagoCantidadCuotas, T00023_A79CuotasVSTotalCuotas,
            T00023_n79CuotasVSTotalCuotas, T00023_A127TesoreriaPagoFolio, T00023_n127TesoreriaPagoFolio, T00023_A128TesoreriaPagoFolioComprobante, T00023_n128TesoreriaPagoFolioComprobante, T00023_A156FacturaFolioTributario, T00023_n156FacturaFolioTributario, T00023_A157PolizaReaseguroFacultativo, T00023_n157PolizaReaseguroFacultativo, T00023_A160EstadoComprobantePago,
            T00023_n160EstadoComprobantePago, T00023_A167FechaPago, T00023_n167FechaPago, T00023_A96FacturaId, T00023_n96FacturaId, T00023_A274DocumentoTributarioCodigo, T00023_n274DocumentoTributarioCodigo
            }
            , new Object[] {
            T00024_A23PCPlanPagoID, T00024_A4CorredorId, T00024_n4CorredorId, T00024_A5SesionId, T00024_n5SesionId, T00024_A21TipoPresentacion, T00024_n21TipoPresentacion, T00024_A19Estado, T00024_n19Estado, T00024_A20EstadoOrden,
            T00024_n20EstadoOrden, T00024_A6PlanPagoId, T00024_n6PlanPagoId, T00024_A7PlanPagoDocumentadoFolio, T00024_n7PlanPagoDocumentadoFolio, T00024_A8PolizaNumero, T00024_n8PolizaNumero, T00024_A9PolizaEndosoNumeros, T00024_n9PolizaEndosoNumeros, T00024_A10PlanPagoCuotas,
            T00024_n10PlanPagoCuotas, T00024_A11ContratanteNombreCompleto, T00024_n11ContratanteNombreCompleto, T00024_A12PlanPagoMonto, T00024_n12PlanPagoMonto, T00024_A13ContratanteRut, T00024_n13ContratanteRut, T00024_A14PlanPagoDetalleVencimiento, T00024_n14PlanPagoDetalleVencimiento, T00024_A15PlanPagoDetalleFechaPago,
            T00024_n15PlanPagoDetalleFechaPago, T00024_A16PolizaVigenciaDesde, T00024_n16PolizaVigenciaDesde, T00024_A17PolizaVigenciaHasta, T00024_n17PolizaVigenciaHasta, T00024_A18VigenciaPoliza, T00024_n18VigenciaPoliza, T00024_A22ConsultaFechaHora, T00024_n22ConsultaFechaHora, T00024_A74PolizaPadre,
            T00024_n74PolizaPadre, T00024_A75PolizaRenovacion, T00024_n75PolizaRenovacion, T00024_A76MonedaPlanPagoCodigo, T00024_n76MonedaPlanPagoCodigo, T00024_A77PlanPagoDetalleValor, T00024_n77PlanPagoDetalleValor, T00024_A78PlanPagoCantidadCuotas, T00024_n78PlanPagoCantidadCuotas, T00024_A79CuotasVSTotalCuotas,
            T00024_n79CuotasVSTotalCuotas, T00024_A127TesoreriaPagoFolio, T00024_n127TesoreriaPagoFolio, T00024_A128TesoreriaPagoFolioComprobante, T00024_n128TesoreriaPagoFolioComprobante, T00024_A156FacturaFolioTributario, T00024_n156FacturaFolioTributario, T00024_A157PolizaReaseguroFacultativo, T00024_n157PolizaReaseguroFacultativo, T00024_A160EstadoComprobantePago,
            T00024_n160EstadoComprobantePago, T00024_A167FechaPago, T00024_n167FechaPago, T00024_A96FacturaId, T00024_n96FacturaId, T00024_A274DocumentoTributarioCodigo, T00024_n274DocumentoTributarioCodigo
            }
            , new Object[] {
            T00025_A23PCPlanPagoID
            }
            , new Object[] {
            T00026_A23PCPlanPagoID
            }
            , new Object[] {
            T00027_A23PCPlanPagoID
            }
            , new Object[] {
            T00028_A23PCPlanPagoID
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000211_A23PCPlanPagoID
            }
         }
      );
   }
}
}
