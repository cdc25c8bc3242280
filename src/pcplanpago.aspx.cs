/*
 * Code-behind for a web form that shows one PCPlanPago record: it clears the record's fields,
 * loads styles and scripts, names the form's controls and sets their defaults, fills the combo box
 * and check boxes, and reports the current form mode. Each field has three pieces of shared state:
 * the A-prefixed current value, an n-prefixed null flag, and a Z-prefixed copy. AssignAttri pushes
 * a current value to the page. InitAll023 clears the key and then delegates to
 * InitializeNonKey023. initialize_properties runs init_default_properties first, because control
 * names must be set before anything refers to a control by name.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http;
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class pcplanpago : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets every non-key field to its type's empty value: 0 for numbers, "" for strings,
      /// DateTime.MinValue for dates and false for booleans. Each field follows the same four
      /// steps: assign the empty value, clear the null flag, push the value to the page, then
      /// recompute the flag from the value. Because every value here is empty, every n flag ends
      /// the method as true.
      /// </summary>
      protected void InitializeNonKey023( )
      {
         A4CorredorId = 0;
         // The flag is cleared only for the AssignAttri call below; the next step recomputes it
         // from the value just assigned.
         n4CorredorId = false;
         AssignAttri("", false, "A4CorredorId", StringUtil.LTrimStr( A4CorredorId, 10, 0));
         // A numeric field counts as null when it is zero. Example: A4CorredorId = 0, so 0==0
         // holds and n4CorredorId becomes true.
         n4CorredorId = ((0==A4CorredorId) ? true : false);
         A5SesionId = "";
         n5SesionId = false;
         AssignAttri("", false, "A5SesionId", A5SesionId);
         // RTrim runs before the emptiness test, so a string of only blanks is also marked null.
         // Example: "   " trims to "", IsNullOrEmpty is true, and n5SesionId becomes true.
         n5SesionId = (String.IsNullOrEmpty(StringUtil.RTrim( A5SesionId)) ? true : false);
         A21TipoPresentacion = "";
         n21TipoPresentacion = false;
         AssignAttri("", false, "A21TipoPresentacion", A21TipoPresentacion);
         n21TipoPresentacion = (String.IsNullOrEmpty(StringUtil.RTrim( A21TipoPresentacion)) ? true : false);
         A19Estado = "";
         n19Estado = false;
         AssignAttri("", false, "A19Estado", A19Estado);
         n19Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A19Estado)) ? true : false);
         A20EstadoOrden = 0;
         n20EstadoOrden = false;
         // LTrimStr formats the number with the given length and decimals and then trims the left
         // padding. Here that is 4 digits and no decimals, so 0 is sent as "0".
         AssignAttri("", false, "A20EstadoOrden", StringUtil.LTrimStr( A20EstadoOrden, 4, 0));
         n20EstadoOrden = ((0==A20EstadoOrden) ? true : false);
         A6PlanPagoId = 0;
         n6PlanPagoId = false;
         AssignAttri("", false, "A6PlanPagoId", StringUtil.LTrimStr( A6PlanPagoId, 10, 0));
         n6PlanPagoId = ((0==A6PlanPagoId) ? true : false);
         A7PlanPagoDocumentadoFolio = "";
         n7PlanPagoDocumentadoFolio = false;
         AssignAttri("", false, "A7PlanPagoDocumentadoFolio", A7PlanPagoDocumentadoFolio);
         n7PlanPagoDocumentadoFolio = (String.IsNullOrEmpty(StringUtil.RTrim( A7PlanPagoDocumentadoFolio)) ? true : false);
         A8PolizaNumero = "";
         n8PolizaNumero = false;
         AssignAttri("", false, "A8PolizaNumero", A8PolizaNumero);
         n8PolizaNumero = (String.IsNullOrEmpty(StringUtil.RTrim( A8PolizaNumero)) ? true : false);
         A9PolizaEndosoNumeros = "";
         n9PolizaEndosoNumeros = false;
         AssignAttri("", false, "A9PolizaEndosoNumeros", A9PolizaEndosoNumeros);
         n9PolizaEndosoNumeros = (String.IsNullOrEmpty(StringUtil.RTrim( A9PolizaEndosoNumeros)) ? true : false);
         A10PlanPagoCuotas = 0;
         n10PlanPagoCuotas = false;
         AssignAttri("", false, "A10PlanPagoCuotas", StringUtil.LTrimStr( A10PlanPagoCuotas, 4, 0));
         n10PlanPagoCuotas = ((0==A10PlanPagoCuotas) ? true : false);
         A11ContratanteNombreCompleto = "";
         n11ContratanteNombreCompleto = false;
         AssignAttri("", false, "A11ContratanteNombreCompleto", A11ContratanteNombreCompleto);
         n11ContratanteNombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A11ContratanteNombreCompleto)) ? true : false);
         A12PlanPagoMonto = 0;
         n12PlanPagoMonto = false;
         // The amount is formatted with length 15 and 2 decimals, the same shape used for
         // A77PlanPagoDetalleValor further down.
         AssignAttri("", false, "A12PlanPagoMonto", StringUtil.LTrimStr( A12PlanPagoMonto, 15, 2));
         n12PlanPagoMonto = ((0==A12PlanPagoMonto) ? true : false);
         A13ContratanteRut = "";
         n13ContratanteRut = false;
         AssignAttri("", false, "A13ContratanteRut", A13ContratanteRut);
         n13ContratanteRut = (String.IsNullOrEmpty(StringUtil.RTrim( A13ContratanteRut)) ? true : false);
         A14PlanPagoDetalleVencimiento = DateTime.MinValue;
         n14PlanPagoDetalleVencimiento = false;
         // Date fields count as null when they equal DateTime.MinValue. They are sent to the page
         // through the "99/99/9999" picture, which has a four-digit year.
         AssignAttri("", false, "A14PlanPagoDetalleVencimiento", context.localUtil.Format(A14PlanPagoDetalleVencimiento, "99/99/9999"));
         n14PlanPagoDetalleVencimiento = ((DateTime.MinValue==A14PlanPagoDetalleVencimiento) ? true : false);
         A15PlanPagoDetalleFechaPago = DateTime.MinValue;
         n15PlanPagoDetalleFechaPago = false;
         AssignAttri("", false, "A15PlanPagoDetalleFechaPago", context.localUtil.Format(A15PlanPagoDetalleFechaPago, "99/99/9999"));
         n15PlanPagoDetalleFechaPago = ((DateTime.MinValue==A15PlanPagoDetalleFechaPago) ? true : false);
         A16PolizaVigenciaDesde = DateTime.MinValue;
         n16PolizaVigenciaDesde = false;
         AssignAttri("", false, "A16PolizaVigenciaDesde", context.localUtil.Format(A16PolizaVigenciaDesde, "99/99/9999"));
         n16PolizaVigenciaDesde = ((DateTime.MinValue==A16PolizaVigenciaDesde) ? true : false);
         A17PolizaVigenciaHasta = DateTime.MinValue;
         n17PolizaVigenciaHasta = false;
         AssignAttri("", false, "A17PolizaVigenciaHasta", context.localUtil.Format(A17PolizaVigenciaHasta, "99/99/9999"));
         n17PolizaVigenciaHasta = ((DateTime.MinValue==A17PolizaVigenciaHasta) ? true : false);
         A18VigenciaPoliza = "";
         n18VigenciaPoliza = false;
         AssignAttri("", false, "A18VigenciaPoliza", A18VigenciaPoliza);
         n18VigenciaPoliza = (String.IsNullOrEmpty(StringUtil.RTrim( A18VigenciaPoliza)) ? true : false);
         A22ConsultaFechaHora = DateTime.MinValue;
         n22ConsultaFechaHora = false;
         // This is the only date-time field. TToC formats it with the given lengths and with "/",
         // ":" and " " as the date, time and part separators.
         AssignAttri("", false, "A22ConsultaFechaHora", context.localUtil.TToC( A22ConsultaFechaHora, 10, 12, 0, 3, "/", ":", " "));
         n22ConsultaFechaHora = ((DateTime.MinValue==A22ConsultaFechaHora) ? true : false);
         A74PolizaPadre = "";
         n74PolizaPadre = false;
         AssignAttri("", false, "A74PolizaPadre", A74PolizaPadre);
         n74PolizaPadre = (String.IsNullOrEmpty(StringUtil.RTrim( A74PolizaPadre)) ? true : false);
         A75PolizaRenovacion = false;
         n75PolizaRenovacion = false;
         AssignAttri("", false, "A75PolizaRenovacion", A75PolizaRenovacion);
         // A boolean counts as null when it is false. After this reset, n75PolizaRenovacion is
         // true.
         n75PolizaRenovacion = ((false==A75PolizaRenovacion) ? true : false);
         A76MonedaPlanPagoCodigo = "";
         n76MonedaPlanPagoCodigo = false;
         AssignAttri("", false, "A76MonedaPlanPagoCodigo", A76MonedaPlanPagoCodigo);
         n76MonedaPlanPagoCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A76MonedaPlanPagoCodigo)) ? true : false);
         A77PlanPagoDetalleValor = 0;
         n77PlanPagoDetalleValor = false;
         AssignAttri("", false, "A77PlanPagoDetalleValor", StringUtil.LTrimStr( A77PlanPagoDetalleValor, 15, 2));
         n77PlanPagoDetalleValor = ((0==A77PlanPagoDetalleValor) ? true : false);
         A78PlanPagoCantidadCuotas = 0;
         n78PlanPagoCantidadCuotas = false;
         AssignAttri("", false, "A78PlanPagoCantidadCuotas", StringUtil.LTrimStr( A78PlanPagoCantidadCuotas, 4, 0));
         n78PlanPagoCantidadCuotas = ((0==A78PlanPagoCantidadCuotas) ? true : false);
         A79CuotasVSTotalCuotas = "";
         n79CuotasVSTotalCuotas = false;
         AssignAttri("", false, "A79CuotasVSTotalCuotas", A79CuotasVSTotalCuotas);
         n79CuotasVSTotalCuotas = (String.IsNullOrEmpty(StringUtil.RTrim( A79CuotasVSTotalCuotas)) ? true : false);
         A127TesoreriaPagoFolio = 0;
         n127TesoreriaPagoFolio = false;
         AssignAttri("", false, "A127TesoreriaPagoFolio", StringUtil.LTrimStr( A127TesoreriaPagoFolio, 10, 0));
         n127TesoreriaPagoFolio = ((0==A127TesoreriaPagoFolio) ? true : false);
         A128TesoreriaPagoFolioComprobante = "";
         n128TesoreriaPagoFolioComprobante = false;
         AssignAttri("", false, "A128TesoreriaPagoFolioComprobante", A128TesoreriaPagoFolioComprobante);
         n128TesoreriaPagoFolioComprobante = (String.IsNullOrEmpty(StringUtil.RTrim( A128TesoreriaPagoFolioComprobante)) ? true : false);
         A156FacturaFolioTributario = "";
         n156FacturaFolioTributario = false;
         AssignAttri("", false, "A156FacturaFolioTributario", A156FacturaFolioTributario);
         n156FacturaFolioTributario = (String.IsNullOrEmpty(StringUtil.RTrim( A156FacturaFolioTributario)) ? true : false);
         A157PolizaReaseguroFacultativo = false;
         n157PolizaReaseguroFacultativo = false;
         AssignAttri("", false, "A157PolizaReaseguroFacultativo", A157PolizaReaseguroFacultativo);
         n157PolizaReaseguroFacultativo = ((false==A157PolizaReaseguroFacultativo) ? true : false);
         A160EstadoComprobantePago = "";
         n160EstadoComprobantePago = false;
         AssignAttri("", false, "A160EstadoComprobantePago", A160EstadoComprobantePago);
         n160EstadoComprobantePago = (String.IsNullOrEmpty(StringUtil.RTrim( A160EstadoComprobantePago)) ? true : false);
         A167FechaPago = DateTime.MinValue;
         n167FechaPago = false;
         // This date uses the "99/99/99" picture, which has a two-digit year, unlike the
         // four-digit picture used by the other date fields.
         AssignAttri("", false, "A167FechaPago", context.localUtil.Format(A167FechaPago, "99/99/99"));
         n167FechaPago = ((DateTime.MinValue==A167FechaPago) ? true : false);
         A96FacturaId = 0;
         n96FacturaId = false;
         AssignAttri("", false, "A96FacturaId", StringUtil.LTrimStr( A96FacturaId, 10, 0));
         n96FacturaId = ((0==A96FacturaId) ? true : false);
         A274DocumentoTributarioCodigo = "";
         n274DocumentoTributarioCodigo = false;
         AssignAttri("", false, "A274DocumentoTributarioCodigo", A274DocumentoTributarioCodigo);
         n274DocumentoTributarioCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A274DocumentoTributarioCodigo)) ? true : false);
         // The Z-prefixed copies are reset to the same empty values but are not pushed to the page
         // and have no null flags.
         Z4CorredorId = 0;
         Z5SesionId = "";
         Z21TipoPresentacion = "";
         Z19Estado = "";
         Z20EstadoOrden = 0;
         Z6PlanPagoId = 0;
         Z7PlanPagoDocumentadoFolio = "";
         Z9PolizaEndosoNumeros = "";
         Z10PlanPagoCuotas = 0;
         Z11ContratanteNombreCompleto = "";
         Z12PlanPagoMonto = 0;
         Z13ContratanteRut = "";
         Z14PlanPagoDetalleVencimiento = DateTime.MinValue;
         Z15PlanPagoDetalleFechaPago = DateTime.MinValue;
         Z16PolizaVigenciaDesde = DateTime.MinValue;
         Z17PolizaVigenciaHasta = DateTime.MinValue;
         Z18VigenciaPoliza = "";
         Z22ConsultaFechaHora = DateTime.MinValue;
         Z74PolizaPadre = "";
         Z75PolizaRenovacion = false;
         Z76MonedaPlanPagoCodigo = "";
         Z77PlanPagoDetalleValor = 0;
         Z78PlanPagoCantidadCuotas = 0;
         Z79CuotasVSTotalCuotas = "";
         Z127TesoreriaPagoFolio = 0;
         Z128TesoreriaPagoFolioComprobante = "";
         Z156FacturaFolioTributario = "";
         Z157PolizaReaseguroFacultativo = false;
         Z160EstadoComprobantePago = "";
         Z167FechaPago = DateTime.MinValue;
         Z96FacturaId = 0;
         Z274DocumentoTributarioCodigo = "";
      }

      /// <summary>
      /// Clears the key A23PCPlanPagoID and sends it to the page before clearing the non-key
      /// fields. The key has no null flag, so only its value is reset.
      /// </summary>
      protected void InitAll023( )
      {
         A23PCPlanPagoID = 0;
         AssignAttri("", false, "A23PCPlanPagoID", StringUtil.LTrimStr( A23PCPlanPagoID, 10, 0));
         InitializeNonKey023( ) ;
      }

      /// <summary>
      /// Empty hook; inserting in modal mode needs no extra standalone setup here.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet and the current theme's stylesheet, then registers every
      /// script listed in Form.Jscriptsrc. The output-enabled state is saved first so that a
      /// single-page-application request can have output turned on while scripts are added and
      /// turned off again afterwards.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         // The theme file name is built from context.GetTheme() plus ".css", with the cache
         // invalidation token added as the query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            // In a single-page-application request, output is forced on so the script sources
            // added below are written out.
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 through Count
         // inclusive. Example: with Count = 2, the items at indexes 1 and 2 are added; with Count
         // = 0, the body never runs.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // RTrim removes trailing blanks from each source name. The literal passed here takes
            // the query-string slot where include_jscripts passes GetCacheInvalidationToken() for
            // messages.spa.js.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202141923594611", true, true);
            idxLst = idxLst+1;
         }
         // Output is switched off again only when it was off on entry and the request is a
         // single-page-application request. This leaves the output state as it was before the
         // method ran.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Registers the shared message script and this form's own script, which has a fixed
      /// query-string literal in the same way as the loop in define_styles.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pcplanpago.js", "?202141923594612", false, true);
      }

      /// <summary>
      /// Gives every label, button, edit, combo box, check box and the main table its internal
      /// name. AssignProp calls, such as those in init_web_controls, and the focus assignment in
      /// AfterKeyLoadScreen use these names to address controls, so this method must run before
      /// them.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTitle_Internalname = "TITLE";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         edtPCPlanPagoID_Internalname = "PCPLANPAGOID";
         edtCorredorId_Internalname = "CORREDORID";
         edtSesionId_Internalname = "SESIONID";
         cmbTipoPresentacion_Internalname = "TIPOPRESENTACION";
         edtEstado_Internalname = "ESTADO";
         edtEstadoOrden_Internalname = "ESTADOORDEN";
         edtPlanPagoId_Internalname = "PLANPAGOID";
         edtPlanPagoDocumentadoFolio_Internalname = "PLANPAGODOCUMENTADOFOLIO";
         edtPolizaNumero_Internalname = "POLIZANUMERO";
         edtPolizaEndosoNumeros_Internalname = "POLIZAENDOSONUMEROS";
         edtPlanPagoCuotas_Internalname = "PLANPAGOCUOTAS";
         edtContratanteNombreCompleto_Internalname = "CONTRATANTENOMBRECOMPLETO";
         edtPlanPagoMonto_Internalname = "PLANPAGOMONTO";
         edtContratanteRut_Internalname = "CONTRATANTERUT";
         edtPlanPagoDetalleVencimiento_Internalname = "PLANPAGODETALLEVENCIMIENTO";
         edtPlanPagoDetalleFechaPago_Internalname = "PLANPAGODETALLEFECHAPAGO";
         edtPolizaVigenciaDesde_Internalname = "POLIZAVIGENCIADESDE";
         edtPolizaVigenciaHasta_Internalname = "POLIZAVIGENCIAHASTA";
         edtVigenciaPoliza_Internalname = "VIGENCIAPOLIZA";
         edtConsultaFechaHora_Internalname = "CONSULTAFECHAHORA";
         edtPolizaPadre_Internalname = "POLIZAPADRE";
         chkPolizaRenovacion_Internalname = "POLIZARENOVACION";
         edtMonedaPlanPagoCodigo_Internalname = "MONEDAPLANPAGOCODIGO";
         edtPlanPagoDetalleValor_Internalname = "PLANPAGODETALLEVALOR";
         edtPlanPagoCantidadCuotas_Internalname = "PLANPAGOCANTIDADCUOTAS";
         edtCuotasVSTotalCuotas_Internalname = "CUOTASVSTOTALCUOTAS";
         edtTesoreriaPagoFolio_Internalname = "TESORERIAPAGOFOLIO";
         edtTesoreriaPagoFolioComprobante_Internalname = "TESORERIAPAGOFOLIOCOMPROBANTE";
         edtFacturaFolioTributario_Internalname = "FACTURAFOLIOTRIBUTARIO";
         chkPolizaReaseguroFacultativo_Internalname = "POLIZAREASEGUROFACULTATIVO";
         edtEstadoComprobantePago_Internalname = "ESTADOCOMPROBANTEPAGO";
         edtFechaPago_Internalname = "FECHAPAGO";
         edtFacturaId_Internalname = "FACTURAID";
         edtDocumentoTributarioCodigo_Internalname = "DOCUMENTOTRIBUTARIOCODIGO";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         // The form itself is named last, after all of its child controls.
         Form.Internalname = "FORM";
         /* End function init_default_properties */
      }

      /// <summary>
      /// Applies the "WorkWithPlusTheme" theme and then sets the form's defaults: an empty header,
      /// the caption, colours, and every button and field visible and enabled. It also clears each
      /// edit's Jsonclick handler. In a single-page-application request, JavaScript output is
      /// suppressed for the whole setup and turned back on at the end.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Internal names are assigned first, so the property settings that follow apply to
         // controls that already have names.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The background is white (0xFFFFFF) and the text colour is 0.
         Form.Backcolor = 0xFFFFFF;
         Form.Caption = "PCPlan Pago";
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         edtDocumentoTributarioCodigo_Jsonclick = "";
         edtDocumentoTributarioCodigo_Enabled = 1;
         edtFacturaId_Jsonclick = "";
         edtFacturaId_Enabled = 1;
         edtFechaPago_Jsonclick = "";
         edtFechaPago_Enabled = 1;
         edtEstadoComprobantePago_Jsonclick = "";
         edtEstadoComprobantePago_Enabled = 1;
         chkPolizaReaseguroFacultativo.Enabled = 1;
         edtFacturaFolioTributario_Jsonclick = "";
         edtFacturaFolioTributario_Enabled = 1;
         edtTesoreriaPagoFolioComprobante_Jsonclick = "";
         edtTesoreriaPagoFolioComprobante_Enabled = 1;
         edtTesoreriaPagoFolio_Jsonclick = "";
         edtTesoreriaPagoFolio_Enabled = 1;
         edtCuotasVSTotalCuotas_Jsonclick = "";
         edtCuotasVSTotalCuotas_Enabled = 1;
         edtPlanPagoCantidadCuotas_Jsonclick = "";
         edtPlanPagoCantidadCuotas_Enabled = 1;
         edtPlanPagoDetalleValor_Jsonclick = "";
         edtPlanPagoDetalleValor_Enabled = 1;
         edtMonedaPlanPagoCodigo_Jsonclick = "";
         edtMonedaPlanPagoCodigo_Enabled = 1;
         chkPolizaRenovacion.Enabled = 1;
         edtPolizaPadre_Jsonclick = "";
         edtPolizaPadre_Enabled = 1;
         edtConsultaFechaHora_Jsonclick = "";
         edtConsultaFechaHora_Enabled = 1;
         edtVigenciaPoliza_Jsonclick = "";
         edtVigenciaPoliza_Enabled = 1;
         edtPolizaVigenciaHasta_Jsonclick = "";
         edtPolizaVigenciaHasta_Enabled = 1;
         edtPolizaVigenciaDesde_Jsonclick = "";
         edtPolizaVigenciaDesde_Enabled = 1;
         edtPlanPagoDetalleFechaPago_Jsonclick = "";
         edtPlanPagoDetalleFechaPago_Enabled = 1;
         edtPlanPagoDetalleVencimiento_Jsonclick = "";
         edtPlanPagoDetalleVencimiento_Enabled = 1;
         edtContratanteRut_Jsonclick = "";
         edtContratanteRut_Enabled = 1;
         edtPlanPagoMonto_Jsonclick = "";
         edtPlanPagoMonto_Enabled = 1;
         edtContratanteNombreCompleto_Jsonclick = "";
         edtContratanteNombreCompleto_Enabled = 1;
         edtPlanPagoCuotas_Jsonclick = "";
         edtPlanPagoCuotas_Enabled = 1;
         edtPolizaEndosoNumeros_Jsonclick = "";
         edtPolizaEndosoNumeros_Enabled = 1;
         // edtPolizaNumero and edtSesionId are enabled here but have no Jsonclick assignment,
         // unlike the other edits.
         edtPolizaNumero_Enabled = 1;
         edtPlanPagoDocumentadoFolio_Jsonclick = "";
         edtPlanPagoDocumentadoFolio_Enabled = 1;
         edtPlanPagoId_Jsonclick = "";
         edtPlanPagoId_Enabled = 1;
         edtEstadoOrden_Jsonclick = "";
         edtEstadoOrden_Enabled = 1;
         edtEstado_Jsonclick = "";
         edtEstado_Enabled = 1;
         cmbTipoPresentacion_Jsonclick = "";
         cmbTipoPresentacion.Enabled = 1;
         edtSesionId_Enabled = 1;
         edtCorredorId_Jsonclick = "";
         edtCorredorId_Enabled = 1;
         edtPCPlanPagoID_Jsonclick = "";
         edtPCPlanPagoID_Enabled = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // Sets the display mode of the message list, which the form uses to show messages.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            // Re-enables the JavaScript output turned off at the start of the method, but only for
            // single-page-application requests, matching the earlier check.
            enableJsOutput();
         }
      }

      /// <summary>
      /// Empty: the form has no dynamically loaded actions to set up.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Fills the TipoPresentacion combo box with three options whose values equal their
      /// descriptions. It then forces A21TipoPresentacion to a value the combo accepts. Both check
      /// boxes get their name, an empty caption and a checked value, and their bound booleans are
      /// normalized and sent back to the page.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbTipoPresentacion.Name = "TIPOPRESENTACION";
         cmbTipoPresentacion.WebTags = "";
         cmbTipoPresentacion.addItem("Cuotas", "Cuotas", 0);
         cmbTipoPresentacion.addItem("Primas", "Primas", 0);
         cmbTipoPresentacion.addItem("Comisiones", "Comisiones", 0);
         // This guard always passes here because three items were just added. With no items,
         // getValidValue would never be called and the current value would be left as it is.
         if ( cmbTipoPresentacion.ItemCount > 0 )
         {
            // getValidValue maps the current value onto an allowed combo value. Its result is then
            // treated as non-null, so n21TipoPresentacion is set to false even if the field was
            // cleared before.
            A21TipoPresentacion = cmbTipoPresentacion.getValidValue(A21TipoPresentacion);
            n21TipoPresentacion = false;
            AssignAttri("", false, "A21TipoPresentacion", A21TipoPresentacion);
         }
         chkPolizaRenovacion.Name = "POLIZARENOVACION";
         chkPolizaRenovacion.WebTags = "";
         chkPolizaRenovacion.Caption = "";
         // The empty caption is also sent to the page as the check box's TitleCaption property,
         // addressed by the internal name set in init_default_properties.
         AssignProp("", false, chkPolizaRenovacion_Internalname, "TitleCaption", chkPolizaRenovacion.Caption, true);
         chkPolizaRenovacion.CheckedValue = "false";
         // The boolean is converted to a string and back. A true value stays true and a false
         // value stays false, and the flag is then marked non-null before being pushed to the
         // page.
         A75PolizaRenovacion = StringUtil.StrToBool( StringUtil.BoolToStr( A75PolizaRenovacion));
         n75PolizaRenovacion = false;
         AssignAttri("", false, "A75PolizaRenovacion", A75PolizaRenovacion);
         chkPolizaReaseguroFacultativo.Name = "POLIZAREASEGUROFACULTATIVO";
         chkPolizaReaseguroFacultativo.WebTags = "";
         chkPolizaReaseguroFacultativo.Caption = "";
         AssignProp("", false, chkPolizaReaseguroFacultativo_Internalname, "TitleCaption", chkPolizaReaseguroFacultativo.Caption, true);
         chkPolizaReaseguroFacultativo.CheckedValue = "false";
         // Same normalization as for PolizaRenovacion, applied to the facultative-reinsurance
         // check box.
         A157PolizaReaseguroFacultativo = StringUtil.StrToBool( StringUtil.BoolToStr( A157PolizaReaseguroFacultativo));
         n157PolizaReaseguroFacultativo = false;
         AssignAttri("", false, "A157PolizaReaseguroFacultativo", A157PolizaReaseguroFacultativo);
      }

      /// <summary>
      /// Runs after a key has been loaded. It resets the confirmation step to 0 and pushes it to
      /// the page, then calls getEqualNoModal. Focus is placed on the CorredorId edit rather than
      /// the key field. Finally, the non-modal standalone logic runs before the modal standalone
      /// logic.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtCorredorId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each mode check compares Gx_mode exactly against one code with StrCmp. Example: Gx_mode =
      /// "INS" makes IsIns true and the other three false; a mode matching none of the four codes
      /// makes all four checks false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false);
      }

      /// <summary>
      /// Returns true only for the delete mode code "DLT".
      /// </summary>
      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false);
      }

      /// <summary>
      /// Returns true only for the update mode code "UPD".
      /// </summary>
      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false);
      }

      /// <summary>
      /// Returns true only for the display mode code "DSP".
      /// </summary>
      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false);
      }

   }
}
