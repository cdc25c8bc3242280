/*
 * Serves the AJAX round trips of the payment-plan page. Valid_Pcplanpagoid reads the
 * TipoPresentacion combo into its field and runs the key-load and draw steps. It then normalizes
 * the combo value and the two bool columns, and sends each A column to the client as an attribute
 * and each Z column as a hidden field. It ends with the button states and the closing hiddens.
 * InitializeDynEvents declares, per event name, which client fields go in and which come back, and
 * the VALID_PCPLANPAGOID output list names exactly what Valid_Pcplanpagoid writes. cleanup flushes
 * the buffer, closes one cursor of pr_default, and closes connections only when the page runs as
 * the main program.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
public partial class pcplanpago : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
/// <summary>
/// Handler registered for VALID_PCPLANPAGOID. The combo's current value is copied into
/// A21TipoPresentacion, with its null flag cleared, before AfterKeyLoadScreen and Draw run, so
/// those steps see the user's selection rather than a stale field value.
/// </summary>
public void Valid_Pcplanpagoid( )
{
n21TipoPresentacion = false;
A21TipoPresentacion = cmbTipoPresentacion.CurrentValue;
n21TipoPresentacion = false;
cmbTipoPresentacion.CurrentValue = A21TipoPresentacion;
context.wbHandled = 1;
AfterKeyLoadScreen( ) ;
Draw( ) ;
send_integrity_footer_hashes( ) ;
dynload_actions( );
// With at least one item in the combo, A21TipoPresentacion is passed through getValidValue and
// written back to the combo. With an empty combo the value read at the start is kept unchanged.
if ( cmbTipoPresentacion.ItemCount > 0 )
{
A21TipoPresentacion = cmbTipoPresentacion.getValidValue(A21TipoPresentacion);
n21TipoPresentacion = false;
cmbTipoPresentacion.CurrentValue = A21TipoPresentacion;
}
// Only for AJAX requests, the combo receives the right-trimmed value. For example, a stored "A  "
// is set as "A", so trailing padding does not stop it matching an item.
if ( context.isAjaxRequest( ) )
{
cmbTipoPresentacion.CurrentValue = StringUtil.RTrim( A21TipoPresentacion);
}
// The bool is sent to text and back, so true stays true and false stays false. Clearing the null
// flag makes both PolizaRenovacion and PolizaReaseguroFacultativo count as present before they are
// sent back.
A75PolizaRenovacion = StringUtil.StrToBool( StringUtil.BoolToStr( A75PolizaRenovacion));
n75PolizaRenovacion = false;
A157PolizaReaseguroFacultativo = StringUtil.StrToBool( StringUtil.BoolToStr( A157PolizaReaseguroFacultativo));
n157PolizaReaseguroFacultativo = false;
AssignAttri("", false, "A4CorredorId", StringUtil.LTrim( StringUtil.NToC( A4CorredorId, 10, 0, ".", "")));
AssignAttri("", false, "A5SesionId", A5SesionId);
AssignAttri("", false, "A21TipoPresentacion", A21TipoPresentacion);
cmbTipoPresentacion.CurrentValue = StringUtil.RTrim( A21TipoPresentacion);
// Sending the combo's Values as JavaScript source, right after its value is reset, keeps the
// client's item list and selection in step with A21TipoPresentacion.
AssignProp("", false, cmbTipoPresentacion_Internalname, "Values", cmbTipoPresentacion.ToJavascriptSource(), true);
AssignAttri("", false, "A19Estado", A19Estado);
AssignAttri("", false, "A20EstadoOrden", StringUtil.LTrim( StringUtil.NToC( A20EstadoOrden, 4, 0, ".", "")));
AssignAttri("", false, "A6PlanPagoId", StringUtil.LTrim( StringUtil.NToC( A6PlanPagoId, 10, 0, ".", "")));
AssignAttri("", false, "A7PlanPagoDocumentadoFolio", A7PlanPagoDocumentadoFolio);
AssignAttri("", false, "A8PolizaNumero", A8PolizaNumero);
AssignAttri("", false, "A9PolizaEndosoNumeros", A9PolizaEndosoNumeros);
AssignAttri("", false, "A10PlanPagoCuotas", StringUtil.LTrim( StringUtil.NToC( A10PlanPagoCuotas, 4, 0, ".", "")));
AssignAttri("", false, "A11ContratanteNombreCompleto", A11ContratanteNombreCompleto);
AssignAttri("", false, "A12PlanPagoMonto", StringUtil.LTrim( StringUtil.NToC( A12PlanPagoMonto, 15, 2, ".", "")));
AssignAttri("", false, "A13ContratanteRut", A13ContratanteRut);
// Most dates use the picture "99/99/9999". A167FechaPago further down uses "99/99/99", and its
// hidden Z partner uses the same picture, so changing one format means changing the other as well.
AssignAttri("", false, "A14PlanPagoDetalleVencimiento", context.localUtil.Format(A14PlanPagoDetalleVencimiento, "99/99/9999"));
AssignAttri("", false, "A15PlanPagoDetalleFechaPago", context.localUtil.Format(A15PlanPagoDetalleFechaPago, "99/99/9999"));
AssignAttri("", false, "A16PolizaVigenciaDesde", context.localUtil.Format(A16PolizaVigenciaDesde, "99/99/9999"));
AssignAttri("", false, "A17PolizaVigenciaHasta", context.localUtil.Format(A17PolizaVigenciaHasta, "99/99/9999"));
AssignAttri("", false, "A18VigenciaPoliza", A18VigenciaPoliza);
// TToC with length 10 and time length 12 gives date, time and milliseconds, matching the
// '99/99/9999 99:99:99.999' picture that the event metadata declares for CONSULTAFECHAHORA.
AssignAttri("", false, "A22ConsultaFechaHora", context.localUtil.TToC( A22ConsultaFechaHora, 10, 12, 0, 3, "/", ":", " "));
AssignAttri("", false, "A74PolizaPadre", A74PolizaPadre);
// The bool columns go to AssignAttri as bools. Their hidden Z partners below are first converted
// with BoolToStr, because a hidden field takes text.
AssignAttri("", false, "A75PolizaRenovacion", A75PolizaRenovacion);
AssignAttri("", false, "A76MonedaPlanPagoCodigo", A76MonedaPlanPagoCodigo);
AssignAttri("", false, "A77PlanPagoDetalleValor", StringUtil.LTrim( StringUtil.NToC( A77PlanPagoDetalleValor, 15, 2, ".", "")));
AssignAttri("", false, "A78PlanPagoCantidadCuotas", StringUtil.LTrim( StringUtil.NToC( A78PlanPagoCantidadCuotas, 4, 0, ".", "")));
AssignAttri("", false, "A79CuotasVSTotalCuotas", A79CuotasVSTotalCuotas);
AssignAttri("", false, "A127TesoreriaPagoFolio", StringUtil.LTrim( StringUtil.NToC( A127TesoreriaPagoFolio, 10, 0, ".", "")));
AssignAttri("", false, "A128TesoreriaPagoFolioComprobante", A128TesoreriaPagoFolioComprobante);
AssignAttri("", false, "A156FacturaFolioTributario", A156FacturaFolioTributario);
AssignAttri("", false, "A157PolizaReaseguroFacultativo", A157PolizaReaseguroFacultativo);
AssignAttri("", false, "A160EstadoComprobantePago", A160EstadoComprobantePago);
AssignAttri("", false, "A167FechaPago", context.localUtil.Format(A167FechaPago, "99/99/99"));
AssignAttri("", false, "A96FacturaId", StringUtil.LTrim( StringUtil.NToC( A96FacturaId, 10, 0, ".", "")));
AssignAttri("", false, "A274DocumentoTributarioCodigo", A274DocumentoTributarioCodigo);
AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
// Each Z value is written as a hidden field with the same formatting as its A partner, including
// the numeric widths and date pictures. Z23PCPlanPagoID is included here, although its A partner
// is not sent as an attribute above.
GxWebStd.gx_hidden_field( context, "Z23PCPlanPagoID", StringUtil.LTrim( StringUtil.NToC( Z23PCPlanPagoID, 10, 0, ".", "")));
GxWebStd.gx_hidden_field( context, "Z4CorredorId", StringUtil.LTrim( StringUtil.NToC( Z4CorredorId, 10, 0, ".", "")));
GxWebStd.gx_hidden_field( context, "Z5SesionId", Z5SesionId);
GxWebStd.gx_hidden_field( context, "Z21TipoPresentacion", Z21TipoPresentacion);
GxWebStd.gx_hidden_field( context, "Z19Estado", Z19Estado);
GxWebStd.gx_hidden_field( context, "Z20EstadoOrden", StringUtil.LTrim( StringUtil.NToC( Z20EstadoOrden, 4, 0, ".", "")));
GxWebStd.gx_hidden_field( context, "Z6PlanPagoId", StringUtil.LTrim( StringUtil.NToC( Z6PlanPagoId, 10, 0, ".", "")));
GxWebStd.gx_hidden_field( context, "Z7PlanPagoDocumentadoFolio", Z7PlanPagoDocumentadoFolio);
GxWebStd.gx_hidden_field( context, "Z8PolizaNumero", Z8PolizaNumero);
GxWebStd.gx_hidden_field( context, "Z9PolizaEndosoNumeros", Z9PolizaEndosoNumeros);
GxWebStd.gx_hidden_field( context, "Z10PlanPagoCuotas", StringUtil.LTrim( StringUtil.NToC( Z10PlanPagoCuotas, 4, 0, ".", "")));
GxWebStd.gx_hidden_field( context, "Z11ContratanteNombreCompleto", Z11ContratanteNombreCompleto);
GxWebStd.gx_hidden_field( context, "Z12PlanPagoMonto", StringUtil.LTrim( StringUtil.NToC( Z12PlanPagoMonto, 15, 2, ".", "")));
GxWebStd.gx_hidden_field( context, "Z13ContratanteRut", Z13ContratanteRut);
GxWebStd.gx_hidden_field( context, "Z14PlanPagoDetalleVencimiento", context.localUtil.Format(Z14PlanPagoDetalleVencimiento, "99/99/9999"));
GxWebStd.gx_hidden_field( context, "Z15PlanPagoDetalleFechaPago", context.localUtil.Format(Z15PlanPagoDetalleFechaPago, "99/99/9999"));
GxWebStd.gx_hidden_field( context, "Z16PolizaVigenciaDesde", context.localUtil.Format(Z16PolizaVigenciaDesde, "99/99/9999"));
GxWebStd.gx_hidden_field( context, "Z17PolizaVigenciaHasta", context.localUtil.Format(Z17PolizaVigenciaHasta, "99/99/9999"));
GxWebStd.gx_hidden_field( context, "Z18VigenciaPoliza", Z18VigenciaPoliza);
GxWebStd.gx_hidden_field( context, "Z22ConsultaFechaHora", context.localUtil.TToC( Z22ConsultaFechaHora, 10, 12, 0, 3, "/", ":", " "));
GxWebStd.gx_hidden_field( context, "Z74PolizaPadre", Z74PolizaPadre);
GxWebStd.gx_hidden_field( context, "Z75PolizaRenovacion", StringUtil.BoolToStr( Z75PolizaRenovacion));
GxWebStd.gx_hidden_field( context, "Z76MonedaPlanPagoCodigo", Z76MonedaPlanPagoCodigo);
GxWebStd.gx_hidden_field( context, "Z77PlanPagoDetalleValor", StringUtil.LTrim( StringUtil.NToC( Z77PlanPagoDetalleValor, 15, 2, ".", "")));
GxWebStd.gx_hidden_field( context, "Z78PlanPagoCantidadCuotas", StringUtil.LTrim( StringUtil.NToC( Z78PlanPagoCantidadCuotas, 4, 0, ".", "")));
GxWebStd.gx_hidden_field( context, "Z79CuotasVSTotalCuotas", Z79CuotasVSTotalCuotas);
GxWebStd.gx_hidden_field( context, "Z127TesoreriaPagoFolio", StringUtil.LTrim( StringUtil.NToC( Z127TesoreriaPagoFolio, 10, 0, ".", "")));
GxWebStd.gx_hidden_field( context, "Z128TesoreriaPagoFolioComprobante", Z128TesoreriaPagoFolioComprobante);
GxWebStd.gx_hidden_field( context, "Z156FacturaFolioTributario", Z156FacturaFolioTributario);
GxWebStd.gx_hidden_field( context, "Z157PolizaReaseguroFacultativo", StringUtil.BoolToStr( Z157PolizaReaseguroFacultativo));
GxWebStd.gx_hidden_field( context, "Z160EstadoComprobantePago", Z160EstadoComprobantePago);
GxWebStd.gx_hidden_field( context, "Z167FechaPago", context.localUtil.Format(Z167FechaPago, "99/99/99"));
GxWebStd.gx_hidden_field( context, "Z96FacturaId", StringUtil.LTrim( StringUtil.NToC( Z96FacturaId, 10, 0, ".", "")));
GxWebStd.gx_hidden_field( context, "Z274DocumentoTributarioCodigo", Z274DocumentoTributarioCodigo);
// The button states are sent as LTrimStr(value, 5, 0), so an Enabled value of 1 becomes "1".
// BTN_DELETE and BTN_ENTER appear with prop 'Enabled' in this event's output list.
AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
// The close-form hiddens are sent last, after every attribute and hidden field of this response
// has been written.
SendCloseFormHiddens( ) ;
}
/// <summary>
/// Returning true lets the page accept the AJAX events declared in InitializeDynEvents.
/// </summary>
public override bool SupportAjaxEvent( )
{
return true ;
}
/// <summary>
/// Each event name is registered twice. The first string opens the JSON with the handler and
/// iparms, and the second appends oparms and the closing brace, so neither fragment is a complete
/// object alone and their order must stay as written. Every event here lists A75PolizaRenovacion
/// and A157PolizaReaseguroFacultativo both as input and as output.
/// </summary>
public override void InitializeDynEvents( )
{
setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("ENTER",",oparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("REFRESH",",oparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
// The inputs include the combo itself, TIPOPRESENTACION, the PCPLANPAGOID key with picture
// ZZZZZZZZZ9, and vMODE. The output list on the next line names, field by field, each attribute,
// hidden Z field and button property that Valid_Pcplanpagoid assigns.
setEventMetadata("VALID_PCPLANPAGOID","{handler:'Valid_Pcplanpagoid',iparms:[{av:'cmbTipoPresentacion'},{av:'A21TipoPresentacion',fld:'TIPOPRESENTACION',pic:''},{av:'A23PCPlanPagoID',fld:'PCPLANPAGOID',pic:'ZZZZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("VALID_PCPLANPAGOID",",oparms:[{av:'A4CorredorId',fld:'CORREDORID',pic:'ZZZZZZZZZ9'},{av:'A5SesionId',fld:'SESIONID',pic:''},{av:'cmbTipoPresentacion'},{av:'A21TipoPresentacion',fld:'TIPOPRESENTACION',pic:''},{av:'A19Estado',fld:'ESTADO',pic:''},{av:'A20EstadoOrden',fld:'ESTADOORDEN',pic:'ZZZ9'},{av:'A6PlanPagoId',fld:'PLANPAGOID',pic:'ZZZZZZZZZ9'},{av:'A7PlanPagoDocumentadoFolio',fld:'PLANPAGODOCUMENTADOFOLIO',pic:''},{av:'A8PolizaNumero',fld:'POLIZANUMERO',pic:''},{av:'A9PolizaEndosoNumeros',fld:'POLIZAENDOSONUMEROS',pic:''},{av:'A10PlanPagoCuotas',fld:'PLANPAGOCUOTAS',pic:'ZZZ9'},{av:'A11ContratanteNombreCompleto',fld:'CONTRATANTENOMBRECOMPLETO',pic:''},{av:'A12PlanPagoMonto',fld:'PLANPAGOMONTO',pic:'ZZZ,ZZZ,ZZZ,ZZ9.99'},{av:'A13ContratanteRut',fld:'CONTRATANTERUT',pic:''},{av:'A14PlanPagoDetalleVencimiento',fld:'PLANPAGODETALLEVENCIMIENTO',pic:''},{av:'A15PlanPagoDetalleFechaPago',fld:'PLANPAGODETALLEFECHAPAGO',pic:''},{av:'A16PolizaVigenciaDesde',fld:'POLIZAVIGENCIADESDE',pic:''},{av:'A17PolizaVigenciaHasta',fld:'POLIZAVIGENCIAHASTA',pic:''},{av:'A18VigenciaPoliza',fld:'VIGENCIAPOLIZA',pic:''},{av:'A22ConsultaFechaHora',fld:'CONSULTAFECHAHORA',pic:'99/99/9999 99:99:99.999'},{av:'A74PolizaPadre',fld:'POLIZAPADRE',pic:''},{av:'A76MonedaPlanPagoCodigo',fld:'MONEDAPLANPAGOCODIGO',pic:''},{av:'A77PlanPagoDetalleValor',fld:'PLANPAGODETALLEVALOR',pic:'ZZZ,ZZZ,ZZZ,ZZ9.99'},{av:'A78PlanPagoCantidadCuotas',fld:'PLANPAGOCANTIDADCUOTAS',pic:'ZZZ9'},{av:'A79CuotasVSTotalCuotas',fld:'CUOTASVSTOTALCUOTAS',pic:''},{av:'A127TesoreriaPagoFolio',fld:'TESORERIAPAGOFOLIO',pic:'ZZZZZZZZZ9'},{av:'A128TesoreriaPagoFolioComprobante',fld:'TESORERIAPAGOFOLIOCOMPROBANTE',pic:''},{av:'A156FacturaFolioTributario',fld:'FACTURAFOLIOTRIBUTARIO',pic:''},{av:'A160EstadoComprobantePago',fld:'ESTADOCOMPROBANTEPAGO',pic:''},{av:'A167FechaPago',fld:'FECHAPAGO',pic:''},{av:'A96FacturaId',fld:'FACTURAID',pic:'ZZZZZZZZZ9'},{av:'A274DocumentoTributarioCodigo',fld:'DOCUMENTOTRIBUTARIOCODIGO',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z23PCPlanPagoID'},{av:'Z4CorredorId'},{av:'Z5SesionId'},{av:'Z21TipoPresentacion'},{av:'Z19Estado'},{av:'Z20EstadoOrden'},{av:'Z6PlanPagoId'},{av:'Z7PlanPagoDocumentadoFolio'},{av:'Z8PolizaNumero'},{av:'Z9PolizaEndosoNumeros'},{av:'Z10PlanPagoCuotas'},{av:'Z11ContratanteNombreCompleto'},{av:'Z12PlanPagoMonto'},{av:'Z13ContratanteRut'},{av:'Z14PlanPagoDetalleVencimiento'},{av:'Z15PlanPagoDetalleFechaPago'},{av:'Z16PolizaVigenciaDesde'},{av:'Z17PolizaVigenciaHasta'},{av:'Z18VigenciaPoliza'},{av:'Z22ConsultaFechaHora'},{av:'Z74PolizaPadre'},{av:'Z75PolizaRenovacion'},{av:'Z76MonedaPlanPagoCodigo'},{av:'Z77PlanPagoDetalleValor'},{av:'Z78PlanPagoCantidadCuotas'},{av:'Z79CuotasVSTotalCuotas'},{av:'Z127TesoreriaPagoFolio'},{av:'Z128TesoreriaPagoFolioComprobante'},{av:'Z156FacturaFolioTributario'},{av:'Z157PolizaReaseguroFacultativo'},{av:'Z160EstadoComprobantePago'},{av:'Z167FechaPago'},{av:'Z96FacturaId'},{av:'Z274DocumentoTributarioCodigo'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
setEventMetadata("VALID_TIPOPRESENTACION","{handler:'Valid_Tipopresentacion',iparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("VALID_TIPOPRESENTACION",",oparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
setEventMetadata("VALID_PLANPAGODETALLEVENCIMIENTO","{handler:'Valid_Planpagodetallevencimiento',iparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("VALID_PLANPAGODETALLEVENCIMIENTO",",oparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
setEventMetadata("VALID_PLANPAGODETALLEFECHAPAGO","{handler:'Valid_Planpagodetallefechapago',iparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("VALID_PLANPAGODETALLEFECHAPAGO",",oparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
setEventMetadata("VALID_POLIZAVIGENCIADESDE","{handler:'Valid_Polizavigenciadesde',iparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("VALID_POLIZAVIGENCIADESDE",",oparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
setEventMetadata("VALID_POLIZAVIGENCIAHASTA","{handler:'Valid_Polizavigenciahasta',iparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("VALID_POLIZAVIGENCIAHASTA",",oparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
setEventMetadata("VALID_CONSULTAFECHAHORA","{handler:'Valid_Consultafechahora',iparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("VALID_CONSULTAFECHAHORA",",oparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
setEventMetadata("VALID_FECHAPAGO","{handler:'Valid_Fechapago',iparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]");
setEventMetadata("VALID_FECHAPAGO",",oparms:[{av:'A75PolizaRenovacion',fld:'POLIZARENOVACION',pic:''},{av:'A157PolizaReaseguroFacultativo',fld:'POLIZAREASEGUROFACULTATIVO',pic:''}]}");
}
/// <summary>
/// The order here is to flush the output, then close the cursor, then close connections. The
/// connections are closed only when IsMain is true, so an instance not running as main leaves them
/// open.
/// </summary>
public override void cleanup( )
{
   base.flushBuffer();
   CloseOpenCursors();
   if ( IsMain )
   {
      context.CloseConnections();
   }
}
/// <summary>
/// Closes cursor 1 of pr_default only. No other cursor of pr_default, pr_sc3 or pr_sof is closed
/// here.
/// </summary>
protected void CloseOpenCursors( )
{
   pr_default.close(1);
}
}
}
