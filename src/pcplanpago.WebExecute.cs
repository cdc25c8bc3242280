/*
 * The request path of the page: webExecute runs INITENV and INITTRN, then answers an ajax event,
 * or reads the form, runs its event (Confirm, Delete, First, Previous, Next, Last, Select, load by
 * key) and draws the page. Confirm adds, changes or deletes a record of PCPlanPago; a change or a
 * delete is refused when another user changed the record since it was loaded.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pcplanpago : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Set by Select: Draw shows the list of the records to choose from instead of the form.
      /// </summary>
      private bool gxSelectList ;

      protected void webExecute( )
      {
         // INITENV and INITTRN run before either test below. A nonzero GxWebError left after them
         // skips both branches, and the request goes straight to cleanup.
         INITENV( ) ;
         INITTRN( ) ;
         // Either test selects the ajax path. The first is that the context reports an ajax
         // request. The second is that gxfirstwebparm_bkp, after DecryptAjaxCall, equals
         // "gxfullajaxEvt" exactly (StrCmp returns 0). The decrypted backup value is what gets
         // compared, while the event is dispatched with gxfirstwebparm.
         if ( ( GxWebError == 0 ) && ( context.isAjaxRequest( ) || ( StringUtil.StrCmp(DecryptAjaxCall( gxfirstwebparm_bkp), "gxfullajaxEvt") == 0 ) ) )
         {
            // The ajax mode is set before dispatch. On this path the method writes no page, no
            // hidden fields and no hash.
            setAjaxEventMode( ) ;
            DispatchAjaxEvent( gxfirstwebparm) ;
         }
         else if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // standaloneStartupServer comes first because it reads back the hidden fields that
            // SendCloseFormHiddens wrote on the previous response: the Z values, IsConfirmed,
            // IsModified and Mode. Process then runs with those values in place.
            standaloneStartupServer( ) ;
            Process( ) ;
            // AfterTrn and disable_std_buttons run after the event and before any HTML is written.
            // Whatever they change is already set when Draw reads the visibility flags, enabled
            // flags and mode.
            AfterTrn( ) ;
            disable_std_buttons( ) ;
            // The caption is HTML-encoded, so a < or & in it shows as text in the title. Form.Meta
            // and Form.Headerrawhtml are written as they are.
            context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>"+Form.Meta.ToString( )+Form.Headerrawhtml) ;
            define_styles( ) ;
            include_jscripts( ) ;
            // The form posts back to pcplanpago.aspx. Every button on the page returns through
            // this same method, carrying the hidden fields of this response.
            context.WriteHtmlText( "</head><body><form id=\""+Form.Internalname+"\" method=\"post\" action=\"pcplanpago.aspx\">") ;
            // Draw, the hidden fields and the hash are all written before the closing form tag, so
            // all of them are posted with the next submit.
            Draw( ) ;
            SendCloseFormHiddens( ) ;
            send_integrity_footer_hashes( ) ;
            context.WriteHtmlText( "</form></body></html>") ;
         }
         // cleanup runs on every path: the ajax path, the page path, and when GxWebError is set or
         // isAjaxCallMode holds.
         cleanup( ) ;
      }

      /// <summary>
      /// Writes the title and the message list, then either the list from DrawSelectList023 or the
      /// record form with its buttons. Each input gets its attribute's current value and its own
      /// Enabled flag; DisableAttributes023 turns those flags to 0.
      /// </summary>
      protected void Draw( )
      {
         context.WriteHtmlText( "<h1 id=\""+lblTitle_Internalname+"\">"+HttpUtility.HtmlEncode( Form.Caption)+"</h1>") ;
         // Messages queued in GX_msglist during this request are written here, above the list or
         // the form. Examples are GXM_notfound from getEqualNoModal and GXM_changed from
         // CheckOptimisticConcurrency023.
         GxWebStd.gx_msg_list( context) ;
         // While gxSelectList is true, neither the record inputs nor any of the buttons are
         // written.
         if ( gxSelectList )
         {
            DrawSelectList023( ) ;
         }
         else
         {
            context.WriteHtmlText( "<div id=\""+divTablemain_Internalname+"\">") ;
            // Numbers are written with LTrimStr given a length and a decimal count, here 10 digits
            // and 0 decimals. A key of 42 shows as "42" with no leading blanks.
            GxWebStd.gx_single_line_edit( context, edtPCPlanPagoID_Internalname, StringUtil.LTrimStr( A23PCPlanPagoID, 10, 0), "PCPlan Pago ID", edtPCPlanPagoID_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtCorredorId_Internalname, StringUtil.LTrimStr( A4CorredorId, 10, 0), "Corredor Id", edtCorredorId_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtSesionId_Internalname, A5SesionId, "Sesion Id", edtSesionId_Enabled) ;
            // The stored TipoPresentacion is right-trimmed before it is handed to the combo box,
            // just as Mode is trimmed for its hidden field.
            GxWebStd.gx_combobox_ctrl1( context, cmbTipoPresentacion, cmbTipoPresentacion_Internalname, StringUtil.RTrim( A21TipoPresentacion), "Tipo Presentacion", cmbTipoPresentacion.Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtEstado_Internalname, A19Estado, "Estado", edtEstado_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtEstadoOrden_Internalname, StringUtil.LTrimStr( A20EstadoOrden, 4, 0), "Estado Orden", edtEstadoOrden_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPlanPagoId_Internalname, StringUtil.LTrimStr( A6PlanPagoId, 10, 0), "Plan Pago Id", edtPlanPagoId_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPlanPagoDocumentadoFolio_Internalname, A7PlanPagoDocumentadoFolio, "Plan Pago Documentado Folio", edtPlanPagoDocumentadoFolio_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPolizaNumero_Internalname, A8PolizaNumero, "Poliza Numero", edtPolizaNumero_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPolizaEndosoNumeros_Internalname, A9PolizaEndosoNumeros, "Poliza Endoso Numeros", edtPolizaEndosoNumeros_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPlanPagoCuotas_Internalname, StringUtil.LTrimStr( A10PlanPagoCuotas, 4, 0), "Plan Pago Cuotas", edtPlanPagoCuotas_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtContratanteNombreCompleto_Internalname, A11ContratanteNombreCompleto, "Contratante Nombre Completo", edtContratanteNombreCompleto_Enabled) ;
            // Amounts use 15 digits with 2 decimals, so 1234.5 is written as "1234.50".
            // PlanPagoDetalleValor, further down, uses the same format.
            GxWebStd.gx_single_line_edit( context, edtPlanPagoMonto_Internalname, StringUtil.LTrimStr( A12PlanPagoMonto, 15, 2), "Plan Pago Monto", edtPlanPagoMonto_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtContratanteRut_Internalname, A13ContratanteRut, "Contratante Rut", edtContratanteRut_Enabled) ;
            // Dates use the picture "99/99/9999". Their hidden Z fields use the same picture, so
            // the drawn and the posted text share one form.
            GxWebStd.gx_single_line_edit( context, edtPlanPagoDetalleVencimiento_Internalname, context.localUtil.Format(A14PlanPagoDetalleVencimiento, "99/99/9999"), "Fecha vencimiento cuota", edtPlanPagoDetalleVencimiento_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPlanPagoDetalleFechaPago_Internalname, context.localUtil.Format(A15PlanPagoDetalleFechaPago, "99/99/9999"), "Fecha Pago", edtPlanPagoDetalleFechaPago_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPolizaVigenciaDesde_Internalname, context.localUtil.Format(A16PolizaVigenciaDesde, "99/99/9999"), "Poliza Vigencia Desde", edtPolizaVigenciaDesde_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPolizaVigenciaHasta_Internalname, context.localUtil.Format(A17PolizaVigenciaHasta, "99/99/9999"), "Poliza Vigencia Hasta", edtPolizaVigenciaHasta_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtVigenciaPoliza_Internalname, A18VigenciaPoliza, "Vigencia Poliza", edtVigenciaPoliza_Enabled) ;
            // ConsultaFechaHora is a date-time formatted by TToC with these exact arguments. Its
            // hidden Z22 field uses the identical call, and Valid_Consultafechahora parses the
            // posted text back with CToT.
            GxWebStd.gx_single_line_edit( context, edtConsultaFechaHora_Internalname, context.localUtil.TToC( A22ConsultaFechaHora, 10, 12, 0, 3, "/", ":", " "), "Consulta Fecha Hora", edtConsultaFechaHora_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPolizaPadre_Internalname, A74PolizaPadre, "Poliza Padre", edtPolizaPadre_Enabled) ;
            GxWebStd.gx_checkbox_ctrl( context, chkPolizaRenovacion_Internalname, A75PolizaRenovacion, "Poliza Renovacion", chkPolizaRenovacion.Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtMonedaPlanPagoCodigo_Internalname, A76MonedaPlanPagoCodigo, "Moneda Plan Pago Codigo", edtMonedaPlanPagoCodigo_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPlanPagoDetalleValor_Internalname, StringUtil.LTrimStr( A77PlanPagoDetalleValor, 15, 2), "Plan Pago Detalle Valor", edtPlanPagoDetalleValor_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtPlanPagoCantidadCuotas_Internalname, StringUtil.LTrimStr( A78PlanPagoCantidadCuotas, 4, 0), "Plan Pago Cantidad Cuotas", edtPlanPagoCantidadCuotas_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtCuotasVSTotalCuotas_Internalname, A79CuotasVSTotalCuotas, "Cuotas VSTotal Cuotas", edtCuotasVSTotalCuotas_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtTesoreriaPagoFolio_Internalname, StringUtil.LTrimStr( A127TesoreriaPagoFolio, 10, 0), "Tesoreria Pago Folio", edtTesoreriaPagoFolio_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtTesoreriaPagoFolioComprobante_Internalname, A128TesoreriaPagoFolioComprobante, "Tesoreria Pago Folio Comprobante", edtTesoreriaPagoFolioComprobante_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtFacturaFolioTributario_Internalname, A156FacturaFolioTributario, "Factura Folio Tributario", edtFacturaFolioTributario_Enabled) ;
            GxWebStd.gx_checkbox_ctrl( context, chkPolizaReaseguroFacultativo_Internalname, A157PolizaReaseguroFacultativo, "Poliza Reaseguro Facultativo", chkPolizaReaseguroFacultativo.Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtEstadoComprobantePago_Internalname, A160EstadoComprobantePago, "Estado Comprobante Pago", edtEstadoComprobantePago_Enabled) ;
            // A167FechaPago is a separate attribute from A15PlanPagoDetalleFechaPago, though both
            // carry the label "Fecha Pago". It is written with the two-digit-year picture
            // "99/99/99", as is its hidden Z167 field.
            GxWebStd.gx_single_line_edit( context, edtFechaPago_Internalname, context.localUtil.Format(A167FechaPago, "99/99/99"), "Fecha Pago", edtFechaPago_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtFacturaId_Internalname, StringUtil.LTrimStr( A96FacturaId, 10, 0), "Factura Id", edtFacturaId_Enabled) ;
            GxWebStd.gx_single_line_edit( context, edtDocumentoTributarioCodigo_Internalname, A274DocumentoTributarioCodigo, "Documento Tributario Codigo", edtDocumentoTributarioCodigo_Enabled) ;
            // Each button posts the event name given here. Confirm and Delete take both visibility
            // and enabled state from fields. The four navigation buttons and Select are always
            // passed 1 for enabled and vary only in visibility.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled) ;
            // Cancel is a plain link, not a button. Following it requests pcplanpago.aspx without
            // posting the form, so no hidden field and no event name is sent.
            if ( bttBtn_cancel_Visible != 0 )
            {
               context.WriteHtmlText( "<a id=\""+bttBtn_cancel_Internalname+"\" href=\"pcplanpago.aspx\">Cancelar</a>") ;
            }
            GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled) ;
            GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "Primero", "EFIRST.", bttBtn_first_Visible, 1) ;
            GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "Anterior", "EPREVIOUS.", bttBtn_previous_Visible, 1) ;
            GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, "Siguiente", "ENEXT.", bttBtn_next_Visible, 1) ;
            GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, "Último", "ELAST.", bttBtn_last_Visible, 1) ;
            // btn_select sets gxSelectList, and Draw then writes the list in place of this form on
            // that same request.
            GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "Seleccionar", "ESELECT.", bttBtn_select_Visible, 1) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// One row a record, in key order; its key is a button that posts it back with the LSCR
      /// event, which loads that record into the form.
      /// </summary>
      protected void DrawSelectList023( )
      {
         // The header names five columns. Every row below writes five cells in the same order:
         // key, CorredorId, PolizaNumero, ContratanteNombreCompleto and PlanPagoMonto.
         context.WriteHtmlText( "<table id=\"SELECTLIST\"><tr><th>PCPlan Pago ID</th><th>Corredor Id</th><th>Poliza Numero</th><th>Contratante Nombre Completo</th><th>Plan Pago Monto</th></tr>") ;
         /* Using cursor T000211 */
         pr_default.execute(9, new Object[] {});
         // Status 101 is the value every cursor check in this code treats as "no row". Cursor 9
         // fills only T000211_A23PCPlanPagoID; btn_first and btn_last pass that same cursor to
         // LoadKey023. With no rows the loop is skipped and only the header row is written.
         while ( pr_default.getStatus(9) != 101 )
         {
            /* Using cursor T00024 */
            pr_default.execute(2, new Object[] {T000211_A23PCPlanPagoID[0]});
            // For each key, cursor 2 reads the rest of that record into the T00024 buffers. The
            // key button has the same name as the form's key input and carries the key as its
            // value, so a clicked row posts that key under the key field's name. Text cells are
            // HTML-encoded; numbers use the same formats as the form.
            context.WriteHtmlText( "<tr><td><button type=\"submit\" name=\""+edtPCPlanPagoID_Internalname+"\" value=\""+StringUtil.LTrimStr( T00024_A23PCPlanPagoID[0], 10, 0)+"\">"+StringUtil.LTrimStr( T00024_A23PCPlanPagoID[0], 10, 0)+"</button></td><td>"+StringUtil.LTrimStr( T00024_A4CorredorId[0], 10, 0)+"</td><td>"+HttpUtility.HtmlEncode( T00024_A8PolizaNumero[0])+"</td><td>"+HttpUtility.HtmlEncode( T00024_A11ContratanteNombreCompleto[0])+"</td><td>"+StringUtil.LTrimStr( T00024_A12PlanPagoMonto[0], 15, 2)+"</td></tr>") ;
            // Cursor 2 is closed on each pass, since it is executed again for the next key. Cursor
            // 9 stays open and advances with readNext until it reports 101.
            pr_default.close(2);
            pr_default.readNext(9);
         }
         // Cursor 9 is closed once, after the last row or at once when it had none.
         pr_default.close(9);
         context.WriteHtmlText( "</table>") ;
         // The event name goes in a hidden field inside the form, after the table. The row buttons
         // carry no event of their own, so clicking any row posts ELSCR.
         GxWebStd.gx_hidden_field( context, "_EventName", "ELSCR.");
      }

      /// <summary>
      /// The hidden fields that standaloneStartupServer reads back when the form is posted.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Numbers go through NToC with "." as the decimal point and no thousands separator, then
         // LTrim; a Z12PlanPagoMonto of 1234.5 becomes "1234.50". No Z8PolizaNumero field is sent,
         // and CheckOptimisticConcurrency023 compares no PolizaNumero either.
         GxWebStd.gx_hidden_field( context, "Z23PCPlanPagoID", StringUtil.LTrim( StringUtil.NToC( Z23PCPlanPagoID, 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z4CorredorId", StringUtil.LTrim( StringUtil.NToC( Z4CorredorId, 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z5SesionId", Z5SesionId);
         GxWebStd.gx_hidden_field( context, "Z21TipoPresentacion", Z21TipoPresentacion);
         GxWebStd.gx_hidden_field( context, "Z19Estado", Z19Estado);
         GxWebStd.gx_hidden_field( context, "Z20EstadoOrden", StringUtil.LTrim( StringUtil.NToC( Z20EstadoOrden, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z6PlanPagoId", StringUtil.LTrim( StringUtil.NToC( Z6PlanPagoId, 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z7PlanPagoDocumentadoFolio", Z7PlanPagoDocumentadoFolio);
         GxWebStd.gx_hidden_field( context, "Z9PolizaEndosoNumeros", Z9PolizaEndosoNumeros);
         GxWebStd.gx_hidden_field( context, "Z10PlanPagoCuotas", StringUtil.LTrim( StringUtil.NToC( Z10PlanPagoCuotas, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z11ContratanteNombreCompleto", Z11ContratanteNombreCompleto);
         GxWebStd.gx_hidden_field( context, "Z12PlanPagoMonto", StringUtil.LTrim( StringUtil.NToC( Z12PlanPagoMonto, 15, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z13ContratanteRut", Z13ContratanteRut);
         // Dates and the date-time use the same picture or TToC arguments as the visible controls
         // in Draw. Z167FechaPago again uses the two-digit-year picture.
         GxWebStd.gx_hidden_field( context, "Z14PlanPagoDetalleVencimiento", context.localUtil.Format(Z14PlanPagoDetalleVencimiento, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z15PlanPagoDetalleFechaPago", context.localUtil.Format(Z15PlanPagoDetalleFechaPago, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z16PolizaVigenciaDesde", context.localUtil.Format(Z16PolizaVigenciaDesde, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z17PolizaVigenciaHasta", context.localUtil.Format(Z17PolizaVigenciaHasta, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z18VigenciaPoliza", Z18VigenciaPoliza);
         GxWebStd.gx_hidden_field( context, "Z22ConsultaFechaHora", context.localUtil.TToC( Z22ConsultaFechaHora, 10, 12, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z74PolizaPadre", Z74PolizaPadre);
         // Booleans are sent as BoolToStr text. Z157PolizaReaseguroFacultativo is handled the same
         // way.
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
         // IsConfirmed and IsModified travel with the form between requests. btn_delete sets
         // IsConfirmed to 1, and Delete023 puts it back to 0.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( IsConfirmed, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( IsModified, 4, 0, ".", "")));
         // Mode carries Gx_mode into the next post. After btn_delete it is "DLT", so a delete
         // takes two posts: Delete loads the record in that mode, then Confirm runs Delete023
         // through btn_enter.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      }

      /// <summary>
      /// A hash of the mode and the key that the form was drawn with, made with the session's key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hashed text is the right-trimmed mode followed by the drawn key Z23PCPlanPagoID,
         // not the posted key. Mode "UPD" with key 42 hashes "UPD42". The INS mode and 0 key that
         // Delete023 leaves give "INS0".
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetHash( StringUtil.RTrim( Gx_mode)+StringUtil.LTrimStr( Z23PCPlanPagoID, 10, 0), GXKey));
      }

      /// <summary>
      /// Clears AnyError and both confirmation flags. Any AnyError set earlier in the request is
      /// dropped, and btn_enter acts only while AnyError is 0.
      /// </summary>
      protected void assign_properties_default( )
      {
         AnyError = 0;
         IsConfirmed = 0;
         IsModified = 0;
      }

      /// <summary>
      /// Makes every input control that Draw writes read-only. Each is set both in the field Draw
      /// reads and, through AssignProp, as an "Enabled" property sent as the text "0". The buttons
      /// are left alone. This list must change whenever Draw gains or loses an input.
      /// </summary>
      protected void DisableAttributes023( )
      {
         edtPCPlanPagoID_Enabled = 0;
         AssignProp("", false, edtPCPlanPagoID_Internalname, "Enabled", StringUtil.LTrimStr( edtPCPlanPagoID_Enabled, 5, 0), true);
         edtCorredorId_Enabled = 0;
         AssignProp("", false, edtCorredorId_Internalname, "Enabled", StringUtil.LTrimStr( edtCorredorId_Enabled, 5, 0), true);
         edtSesionId_Enabled = 0;
         AssignProp("", false, edtSesionId_Internalname, "Enabled", StringUtil.LTrimStr( edtSesionId_Enabled, 5, 0), true);
         // The combo box and the two checkboxes keep Enabled on their control objects, so it is
         // set there rather than in an edt..._Enabled field.
         cmbTipoPresentacion.Enabled = 0;
         AssignProp("", false, cmbTipoPresentacion_Internalname, "Enabled", StringUtil.LTrimStr( cmbTipoPresentacion.Enabled, 5, 0), true);
         edtEstado_Enabled = 0;
         AssignProp("", false, edtEstado_Internalname, "Enabled", StringUtil.LTrimStr( edtEstado_Enabled, 5, 0), true);
         edtEstadoOrden_Enabled = 0;
         AssignProp("", false, edtEstadoOrden_Internalname, "Enabled", StringUtil.LTrimStr( edtEstadoOrden_Enabled, 5, 0), true);
         edtPlanPagoId_Enabled = 0;
         AssignProp("", false, edtPlanPagoId_Internalname, "Enabled", StringUtil.LTrimStr( edtPlanPagoId_Enabled, 5, 0), true);
         edtPlanPagoDocumentadoFolio_Enabled = 0;
         AssignProp("", false, edtPlanPagoDocumentadoFolio_Internalname, "Enabled", StringUtil.LTrimStr( edtPlanPagoDocumentadoFolio_Enabled, 5, 0), true);
         edtPolizaNumero_Enabled = 0;
         AssignProp("", false, edtPolizaNumero_Internalname, "Enabled", StringUtil.LTrimStr( edtPolizaNumero_Enabled, 5, 0), true);
         edtPolizaEndosoNumeros_Enabled = 0;
         AssignProp("", false, edtPolizaEndosoNumeros_Internalname, "Enabled", StringUtil.LTrimStr( edtPolizaEndosoNumeros_Enabled, 5, 0), true);
         edtPlanPagoCuotas_Enabled = 0;
         AssignProp("", false, edtPlanPagoCuotas_Internalname, "Enabled", StringUtil.LTrimStr( edtPlanPagoCuotas_Enabled, 5, 0), true);
         edtContratanteNombreCompleto_Enabled = 0;
         AssignProp("", false, edtContratanteNombreCompleto_Internalname, "Enabled", StringUtil.LTrimStr( edtContratanteNombreCompleto_Enabled, 5, 0), true);
         edtPlanPagoMonto_Enabled = 0;
         AssignProp("", false, edtPlanPagoMonto_Internalname, "Enabled", StringUtil.LTrimStr( edtPlanPagoMonto_Enabled, 5, 0), true);
         edtContratanteRut_Enabled = 0;
         AssignProp("", false, edtContratanteRut_Internalname, "Enabled", StringUtil.LTrimStr( edtContratanteRut_Enabled, 5, 0), true);
         edtPlanPagoDetalleVencimiento_Enabled = 0;
         AssignProp("", false, edtPlanPagoDetalleVencimiento_Internalname, "Enabled", StringUtil.LTrimStr( edtPlanPagoDetalleVencimiento_Enabled, 5, 0), true);
         edtPlanPagoDetalleFechaPago_Enabled = 0;
         AssignProp("", false, edtPlanPagoDetalleFechaPago_Internalname, "Enabled", StringUtil.LTrimStr( edtPlanPagoDetalleFechaPago_Enabled, 5, 0), true);
         edtPolizaVigenciaDesde_Enabled = 0;
         AssignProp("", false, edtPolizaVigenciaDesde_Internalname, "Enabled", StringUtil.LTrimStr( edtPolizaVigenciaDesde_Enabled, 5, 0), true);
         edtPolizaVigenciaHasta_Enabled = 0;
         AssignProp("", false, edtPolizaVigenciaHasta_Internalname, "Enabled", StringUtil.LTrimStr( edtPolizaVigenciaHasta_Enabled, 5, 0), true);
         edtVigenciaPoliza_Enabled = 0;
         AssignProp("", false, edtVigenciaPoliza_Internalname, "Enabled", StringUtil.LTrimStr( edtVigenciaPoliza_Enabled, 5, 0), true);
         edtConsultaFechaHora_Enabled = 0;
         AssignProp("", false, edtConsultaFechaHora_Internalname, "Enabled", StringUtil.LTrimStr( edtConsultaFechaHora_Enabled, 5, 0), true);
         edtPolizaPadre_Enabled = 0;
         AssignProp("", false, edtPolizaPadre_Internalname, "Enabled", StringUtil.LTrimStr( edtPolizaPadre_Enabled, 5, 0), true);
         chkPolizaRenovacion.Enabled = 0;
         AssignProp("", false, chkPolizaRenovacion_Internalname, "Enabled", StringUtil.LTrimStr( chkPolizaRenovacion.Enabled, 5, 0), true);
         edtMonedaPlanPagoCodigo_Enabled = 0;
         AssignProp("", false, edtMonedaPlanPagoCodigo_Internalname, "Enabled", StringUtil.LTrimStr( edtMonedaPlanPagoCodigo_Enabled, 5, 0), true);
         edtPlanPagoDetalleValor_Enabled = 0;
         AssignProp("", false, edtPlanPagoDetalleValor_Internalname, "Enabled", StringUtil.LTrimStr( edtPlanPagoDetalleValor_Enabled, 5, 0), true);
         edtPlanPagoCantidadCuotas_Enabled = 0;
         AssignProp("", false, edtPlanPagoCantidadCuotas_Internalname, "Enabled", StringUtil.LTrimStr( edtPlanPagoCantidadCuotas_Enabled, 5, 0), true);
         edtCuotasVSTotalCuotas_Enabled = 0;
         AssignProp("", false, edtCuotasVSTotalCuotas_Internalname, "Enabled", StringUtil.LTrimStr( edtCuotasVSTotalCuotas_Enabled, 5, 0), true);
         edtTesoreriaPagoFolio_Enabled = 0;
         AssignProp("", false, edtTesoreriaPagoFolio_Internalname, "Enabled", StringUtil.LTrimStr( edtTesoreriaPagoFolio_Enabled, 5, 0), true);
         edtTesoreriaPagoFolioComprobante_Enabled = 0;
         AssignProp("", false, edtTesoreriaPagoFolioComprobante_Internalname, "Enabled", StringUtil.LTrimStr( edtTesoreriaPagoFolioComprobante_Enabled, 5, 0), true);
         edtFacturaFolioTributario_Enabled = 0;
         AssignProp("", false, edtFacturaFolioTributario_Internalname, "Enabled", StringUtil.LTrimStr( edtFacturaFolioTributario_Enabled, 5, 0), true);
         chkPolizaReaseguroFacultativo.Enabled = 0;
         AssignProp("", false, chkPolizaReaseguroFacultativo_Internalname, "Enabled", StringUtil.LTrimStr( chkPolizaReaseguroFacultativo.Enabled, 5, 0), true);
         edtEstadoComprobantePago_Enabled = 0;
         AssignProp("", false, edtEstadoComprobantePago_Internalname, "Enabled", StringUtil.LTrimStr( edtEstadoComprobantePago_Enabled, 5, 0), true);
         edtFechaPago_Enabled = 0;
         AssignProp("", false, edtFechaPago_Internalname, "Enabled", StringUtil.LTrimStr( edtFechaPago_Enabled, 5, 0), true);
         edtFacturaId_Enabled = 0;
         AssignProp("", false, edtFacturaId_Internalname, "Enabled", StringUtil.LTrimStr( edtFacturaId_Enabled, 5, 0), true);
         edtDocumentoTributarioCodigo_Enabled = 0;
         AssignProp("", false, edtDocumentoTributarioCodigo_Internalname, "Enabled", StringUtil.LTrimStr( edtDocumentoTributarioCodigo_Enabled, 5, 0), true);
      }

      /// <summary>
      /// Reads the record of A23PCPlanPagoID into the form in update mode; where there is none, says
      /// so and leaves the form in insert mode.
      /// </summary>
      protected void getEqualNoModal( )
      {
         // RcdFound3 is read straight after GetKey023; only the value 1 counts as found.
         GetKey023( ) ;
         if ( RcdFound3 == 1 )
         {
            // The mode becomes UPD and is sent to the client before the record is read. A later
            // Confirm on this same key then goes to Update023 through btn_enter.
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            /* Using cursor T00023 */
            pr_default.execute(1, new Object[] {A23PCPlanPagoID});
            ZM023( 8) ;
            Load023( ) ;
         }
         else
         {
            // The message has severity 1 and is tied to the PCPLANPAGOID field. AnyError stays 1,
            // and btn_enter does nothing while it is set.
            GX_msglist.addItem(context.GetMessage( "GXM_notfound", ""), 1, "PCPLANPAGOID");
            AnyError = 1;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Confirm: a key other than the one the form was drawn with loads that record; else the
      /// record is added, changed or, in delete mode, deleted.
      /// </summary>
      protected void btn_enter( )
      {
         // Nothing is written while AnyError is still set from an earlier step, or when IsDsp
         // holds.
         if ( ( AnyError == 0 ) && ! IsDsp( ) )
         {
            // Z23PCPlanPagoID is the key the form was drawn with, read back from its hidden field.
            // If the user typed another key, say 57 on a form drawn for 42, AfterKeyLoadScreen
            // takes 57 and nothing is saved on this post.
            if ( A23PCPlanPagoID != Z23PCPlanPagoID )
            {
               AfterKeyLoadScreen( ) ;
            }
            else if ( IsDlt( ) )
            {
               // A delete skips CheckExtendedTable023. Field values that would fail validation do
               // not block it; only the concurrency check in Delete023 can.
               Delete023( ) ;
            }
            else
            {
               // Validation runs first and may set AnyError, which is why AnyError is tested again
               // before each write.
               CheckExtendedTable023( ) ;
               // IsIns leads to Insert023. Any other mode that is not a delete leads to Update023.
               if ( ( AnyError == 0 ) && IsIns( ) )
               {
                  Insert023( ) ;
               }
               else if ( AnyError == 0 )
               {
                  Update023( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Writes a new record with cursor 6, with no concurrency check. Each attribute goes as a
      /// pair: its n flag, then its value. The key is not among them.
      /// </summary>
      protected void Insert023( )
      {
         /* Using cursor T00028 */
         pr_default.execute(6, new Object[] {n4CorredorId, A4CorredorId, n5SesionId, A5SesionId, n21TipoPresentacion, A21TipoPresentacion, n19Estado, A19Estado, n20EstadoOrden, A20EstadoOrden, n6PlanPagoId, A6PlanPagoId, n7PlanPagoDocumentadoFolio, A7PlanPagoDocumentadoFolio, n8PolizaNumero, A8PolizaNumero, n9PolizaEndosoNumeros, A9PolizaEndosoNumeros, n10PlanPagoCuotas, A10PlanPagoCuotas, n11ContratanteNombreCompleto, A11ContratanteNombreCompleto, n12PlanPagoMonto, A12PlanPagoMonto, n13ContratanteRut, A13ContratanteRut, n14PlanPagoDetalleVencimiento, A14PlanPagoDetalleVencimiento, n15PlanPagoDetalleFechaPago, A15PlanPagoDetalleFechaPago, n16PolizaVigenciaDesde, A16PolizaVigenciaDesde, n17PolizaVigenciaHasta, A17PolizaVigenciaHasta, n18VigenciaPoliza, A18VigenciaPoliza, n22ConsultaFechaHora, A22ConsultaFechaHora, n74PolizaPadre, A74PolizaPadre, n75PolizaRenovacion, A75PolizaRenovacion, n76MonedaPlanPagoCodigo, A76MonedaPlanPagoCodigo, n77PlanPagoDetalleValor, A77PlanPagoDetalleValor, n78PlanPagoCantidadCuotas, A78PlanPagoCantidadCuotas, n79CuotasVSTotalCuotas, A79CuotasVSTotalCuotas, n127TesoreriaPagoFolio, A127TesoreriaPagoFolio, n128TesoreriaPagoFolioComprobante, A128TesoreriaPagoFolioComprobante, n156FacturaFolioTributario, A156FacturaFolioTributario, n157PolizaReaseguroFacultativo, A157PolizaReaseguroFacultativo, n160EstadoComprobantePago, A160EstadoComprobantePago, n167FechaPago, A167FechaPago, n96FacturaId, A96FacturaId, n274DocumentoTributarioCodigo, A274DocumentoTributarioCodigo});
         // The new row's key is read back from T00028_A23PCPlanPagoID and replaces whatever key
         // was posted. It is then sent to the client so the form shows it.
         A23PCPlanPagoID = T00028_A23PCPlanPagoID[0];
         AssignAttri("", false, "A23PCPlanPagoID", StringUtil.LTrimStr( A23PCPlanPagoID, 10, 0));
         pr_default.close(6);
         // Success messages use severity 0; the error messages in this code use 1.
         GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
         trnEnded = 1;
      }

      /// <summary>
      /// Writes only after CheckOptimisticConcurrency023 finds the stored row unchanged against the
      /// Z values. It sends the same n-flag and value pairs as Insert023, with the key last to pick
      /// the row.
      /// </summary>
      protected void Update023( )
      {
         CheckOptimisticConcurrency023( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T00029 */
            pr_default.execute(7, new Object[] {n4CorredorId, A4CorredorId, n5SesionId, A5SesionId, n21TipoPresentacion, A21TipoPresentacion, n19Estado, A19Estado, n20EstadoOrden, A20EstadoOrden, n6PlanPagoId, A6PlanPagoId, n7PlanPagoDocumentadoFolio, A7PlanPagoDocumentadoFolio, n8PolizaNumero, A8PolizaNumero, n9PolizaEndosoNumeros, A9PolizaEndosoNumeros, n10PlanPagoCuotas, A10PlanPagoCuotas, n11ContratanteNombreCompleto, A11ContratanteNombreCompleto, n12PlanPagoMonto, A12PlanPagoMonto, n13ContratanteRut, A13ContratanteRut, n14PlanPagoDetalleVencimiento, A14PlanPagoDetalleVencimiento, n15PlanPagoDetalleFechaPago, A15PlanPagoDetalleFechaPago, n16PolizaVigenciaDesde, A16PolizaVigenciaDesde, n17PolizaVigenciaHasta, A17PolizaVigenciaHasta, n18VigenciaPoliza, A18VigenciaPoliza, n22ConsultaFechaHora, A22ConsultaFechaHora, n74PolizaPadre, A74PolizaPadre, n75PolizaRenovacion, A75PolizaRenovacion, n76MonedaPlanPagoCodigo, A76MonedaPlanPagoCodigo, n77PlanPagoDetalleValor, A77PlanPagoDetalleValor, n78PlanPagoCantidadCuotas, A78PlanPagoCantidadCuotas, n79CuotasVSTotalCuotas, A79CuotasVSTotalCuotas, n127TesoreriaPagoFolio, A127TesoreriaPagoFolio, n128TesoreriaPagoFolioComprobante, A128TesoreriaPagoFolioComprobante, n156FacturaFolioTributario, A156FacturaFolioTributario, n157PolizaReaseguroFacultativo, A157PolizaReaseguroFacultativo, n160EstadoComprobantePago, A160EstadoComprobantePago, n167FechaPago, A167FechaPago, n96FacturaId, A96FacturaId, n274DocumentoTributarioCodigo, A274DocumentoTributarioCodigo, A23PCPlanPagoID});
            pr_default.close(7);
            ZM023( -8) ;
            // trnEnded is set only on this path. When the check fails, AnyError is 1, nothing is
            // written, and the GXM_changed or GXM_notfound message is shown instead.
            GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
            trnEnded = 1;
         }
      }

      /// <summary>
      /// Deletes with cursor 8 by key, after the same concurrency check as Update023. A record
      /// changed by another user since the form was drawn is refused instead of deleted.
      /// </summary>
      protected void Delete023( )
      {
         CheckOptimisticConcurrency023( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000210 */
            pr_default.execute(8, new Object[] {A23PCPlanPagoID});
            pr_default.close(8);
            // Clearing Z23PCPlanPagoID and switching to INS means the next form's hidden Z23 field
            // and hash carry key 0, not the deleted row's key.
            Z23PCPlanPagoID = 0;
            GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
            // The IsConfirmed value of 1 set by btn_delete is reset, and the 0 goes to the client
            // and into the next hidden field.
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            trnEnded = 1;
         }
      }

      /// <summary>
      /// Reads the record again for update and refuses the change when it is gone, or when it no
      /// longer holds the values (the Z values) that the form was drawn with.
      /// </summary>
      protected void CheckOptimisticConcurrency023( )
      {
         /* Using cursor T00022 */
         pr_default.execute(0, new Object[] {A23PCPlanPagoID});
         // Status 101 means the key has no row, for instance because the record was deleted after
         // the form was drawn. This is reported as not found on the key field.
         if ( pr_default.getStatus(0) == 101 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notfound", ""), 1, "PCPLANPAGOID");
            AnyError = 1;
         }
         else if ( ( Z4CorredorId != T00022_A4CorredorId[0] ) ||
                   ( StringUtil.StrCmp(Z5SesionId, T00022_A5SesionId[0]) != 0 ) ||
                   ( StringUtil.StrCmp(Z21TipoPresentacion, T00022_A21TipoPresentacion[0]) != 0 ) ||
                   ( StringUtil.StrCmp(Z19Estado, T00022_A19Estado[0]) != 0 ) ||
                   ( Z20EstadoOrden != T00022_A20EstadoOrden[0] ) ||
                   ( Z6PlanPagoId != T00022_A6PlanPagoId[0] ) ||
                   ( StringUtil.StrCmp(Z7PlanPagoDocumentadoFolio, T00022_A7PlanPagoDocumentadoFolio[0]) != 0 ) ||
                   ( StringUtil.StrCmp(Z9PolizaEndosoNumeros, T00022_A9PolizaEndosoNumeros[0]) != 0 ) ||
                   ( Z10PlanPagoCuotas != T00022_A10PlanPagoCuotas[0] ) ||
                   ( StringUtil.StrCmp(Z11ContratanteNombreCompleto, T00022_A11ContratanteNombreCompleto[0]) != 0 ) ||
                   ( Z12PlanPagoMonto != T00022_A12PlanPagoMonto[0] ) ||
                   ( StringUtil.StrCmp(Z13ContratanteRut, T00022_A13ContratanteRut[0]) != 0 ) ||
                   ( Z14PlanPagoDetalleVencimiento != T00022_A14PlanPagoDetalleVencimiento[0] ) ||
                   ( Z15PlanPagoDetalleFechaPago != T00022_A15PlanPagoDetalleFechaPago[0] ) ||
                   ( Z16PolizaVigenciaDesde != T00022_A16PolizaVigenciaDesde[0] ) ||
                   ( Z17PolizaVigenciaHasta != T00022_A17PolizaVigenciaHasta[0] ) ||
                   ( StringUtil.StrCmp(Z18VigenciaPoliza, T00022_A18VigenciaPoliza[0]) != 0 ) ||
                   ( Z22ConsultaFechaHora != T00022_A22ConsultaFechaHora[0] ) ||
                   ( StringUtil.StrCmp(Z74PolizaPadre, T00022_A74PolizaPadre[0]) != 0 ) ||
                   ( Z75PolizaRenovacion != T00022_A75PolizaRenovacion[0] ) ||
                   ( StringUtil.StrCmp(Z76MonedaPlanPagoCodigo, T00022_A76MonedaPlanPagoCodigo[0]) != 0 ) ||
                   ( Z77PlanPagoDetalleValor != T00022_A77PlanPagoDetalleValor[0] ) ||
                   ( Z78PlanPagoCantidadCuotas != T00022_A78PlanPagoCantidadCuotas[0] ) ||
                   ( StringUtil.StrCmp(Z79CuotasVSTotalCuotas, T00022_A79CuotasVSTotalCuotas[0]) != 0 ) ||
                   ( Z127TesoreriaPagoFolio != T00022_A127TesoreriaPagoFolio[0] ) ||
                   ( StringUtil.StrCmp(Z128TesoreriaPagoFolioComprobante, T00022_A128TesoreriaPagoFolioComprobante[0]) != 0 ) ||
                   ( StringUtil.StrCmp(Z156FacturaFolioTributario, T00022_A156FacturaFolioTributario[0]) != 0 ) ||
                   ( Z157PolizaReaseguroFacultativo != T00022_A157PolizaReaseguroFacultativo[0] ) ||
                   ( StringUtil.StrCmp(Z160EstadoComprobantePago, T00022_A160EstadoComprobantePago[0]) != 0 ) ||
                   ( Z167FechaPago != T00022_A167FechaPago[0] ) ||
                   ( Z96FacturaId != T00022_A96FacturaId[0] ) ||
                   ( StringUtil.StrCmp(Z274DocumentoTributarioCodigo, T00022_A274DocumentoTributarioCodigo[0]) != 0 ) )
         {
            // One differing field is enough to refuse the write. For example, another user
            // changing Estado after this form was drawn makes Z19Estado differ from the stored
            // value. Strings are compared with StrCmp and the rest with !=. The posted A values
            // are left as they are.
            GX_msglist.addItem(context.GetMessage( "GXM_changed", new   object[]  {"PCPlan Pago"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         // Cursor 0 is closed on all three outcomes.
         pr_default.close(0);
      }

      /// <summary>
      /// Deletes nothing itself. It loads the record of the posted key and, when found, sets mode
      /// DLT and IsConfirmed 1, so the next Confirm calls Delete023. When not found, the form stays
      /// in INS with the not-found message.
      /// </summary>
      protected void btn_delete( )
      {
         getEqualNoModal( ) ;
         if ( RcdFound3 == 1 )
         {
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
            set_caption( ) ;
         }
         // standaloneModal runs in both cases, after the mode has been settled.
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         // Cursor 9 takes no parameters; with last false, the first key it returns is loaded.
         LoadKey023( 9, new Object[] {}, T000211_A23PCPlanPagoID, false) ;
      }

      protected void btn_previous( )
      {
         // Cursor 5 gets the current key and fills T00027. The first key it returns is loaded.
         // When it returns none, GXM_nomore is shown and the form keeps its record.
         LoadKey023( 5, new Object[] {A23PCPlanPagoID}, T00027_A23PCPlanPagoID, false) ;
      }

      protected void btn_next( )
      {
         // Cursor 4 gets the current key and fills T00026. The first key it returns is loaded,
         // with the same no-row handling as btn_previous.
         LoadKey023( 4, new Object[] {A23PCPlanPagoID}, T00026_A23PCPlanPagoID, false) ;
      }

      protected void btn_last( )
      {
         // Reuses cursor 9 with last true, so LoadKey023 reads every key to reach the final one.
         // For keys 3, 7 and 9 it ends on 9.
         LoadKey023( 9, new Object[] {}, T000211_A23PCPlanPagoID, true) ;
      }

      /// <summary>
      /// Loads the record whose key the cursor reads first (or last) as loading by key does; where
      /// it reads none, says so and keeps what the form shows.
      /// </summary>
      protected void LoadKey023( int cursor, Object[] parms, long[] key, bool last )
      {
         // cursor and key must match: key is the buffer this cursor fills, such as cursor 9 with
         // T000211_A23PCPlanPagoID, cursor 5 with T00027 and cursor 4 with T00026.
         pr_default.execute(cursor, parms);
         if ( pr_default.getStatus(cursor) == 101 )
         {
            // Only a message is added. A23PCPlanPagoID keeps its value, no AnyError is set, and
            // AfterKeyLoadScreen is not called.
            GX_msglist.addItem(context.GetMessage( "GXM_nomore", ""), 1, "");
         }
         else
         {
            A23PCPlanPagoID = key[0];
            // With last true, each row overwrites the key before the next read, so the key kept is
            // the final row's. For keys 3, 7 and 9 the loop stores 3, then 7, then 9. With last
            // false the loop does not run and the first key stays.
            while ( last && ( pr_default.getStatus(cursor) != 101 ) )
            {
               A23PCPlanPagoID = key[0];
               pr_default.readNext(cursor);
            }
            // The chosen key is sent to the client before AfterKeyLoadScreen loads the record.
            AssignAttri("", false, "A23PCPlanPagoID", StringUtil.LTrimStr( A23PCPlanPagoID, 10, 0));
            AfterKeyLoadScreen( ) ;
         }
         // The cursor is closed on both the empty and the loaded path.
         pr_default.close(cursor);
      }

      protected void btn_select( )
      {
         // Only sets the flag. No record is read until Draw calls DrawSelectList023 on this same
         // request.
         gxSelectList = true;
      }

      /// <summary>
      /// Runs Confirm without drawing a page. It reads back the posted hidden fields, runs
      /// btn_enter and AfterTrn, then writes the hidden fields again. The Z values, IsConfirmed and
      /// Mode the client holds then follow this save, such as key 0 and INS after a delete.
      /// </summary>
      public void UserMainFullajax( )
      {
         standaloneStartupServer( ) ;
         btn_enter( ) ;
         AfterTrn( ) ;
         SendCloseFormHiddens( ) ;
      }

      public void Refresh( )
      {
         // Reads back the hidden fields and runs standaloneModal, with no event and no write.
         standaloneStartupServer( ) ;
         standaloneModal( ) ;
      }

      public void Valid_Tipopresentacion( )
      {
         // Each Valid_ method takes one posted field into its attribute, then at once runs
         // CheckExtendedTable023, the check btn_enter runs before an insert or update.
         A21TipoPresentacion = cgiGet( cmbTipoPresentacion_Internalname);
         CheckExtendedTable023( ) ;
      }

      public void Valid_Planpagodetallevencimiento( )
      {
         // Dates are parsed with CToD, and every date validator here passes the same second
         // argument, 2.
         A14PlanPagoDetalleVencimiento = context.localUtil.CToD( cgiGet( edtPlanPagoDetalleVencimiento_Internalname), 2);
         CheckExtendedTable023( ) ;
      }

      public void Valid_Planpagodetallefechapago( )
      {
         A15PlanPagoDetalleFechaPago = context.localUtil.CToD( cgiGet( edtPlanPagoDetalleFechaPago_Internalname), 2);
         CheckExtendedTable023( ) ;
      }

      public void Valid_Polizavigenciadesde( )
      {
         A16PolizaVigenciaDesde = context.localUtil.CToD( cgiGet( edtPolizaVigenciaDesde_Internalname), 2);
         CheckExtendedTable023( ) ;
      }

      public void Valid_Polizavigenciahasta( )
      {
         A17PolizaVigenciaHasta = context.localUtil.CToD( cgiGet( edtPolizaVigenciaHasta_Internalname), 2);
         CheckExtendedTable023( ) ;
      }

      public void Valid_Consultafechahora( )
      {
         // The date-time is parsed with CToT, the reverse of the TToC call Draw uses to write it.
         A22ConsultaFechaHora = context.localUtil.CToT( cgiGet( edtConsultaFechaHora_Internalname));
         CheckExtendedTable023( ) ;
      }

      public void Valid_Fechapago( )
      {
         // FechaPago is drawn with a two-digit-year picture but parsed with the same CToD call as
         // the four-digit-year dates.
         A167FechaPago = context.localUtil.CToD( cgiGet( edtFechaPago_Internalname), 2);
         CheckExtendedTable023( ) ;
      }
   }
}
