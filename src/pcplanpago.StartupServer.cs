/*
 * Rebuilds the form's server-side state at the start of a request for the pcplanpago page. On a
 * POST it first reads the Z-prefixed hidden fields and the IsConfirmed, IsModified and Mode
 * values. It then reads each visible control into its A-prefixed field, range-checking numbers and
 * validating dates, and echoes every value to the client with AssignAttri. Each value also gets an
 * n-prefixed flag that marks it as empty. A rejected input queues a message, sets AnyError and
 * wbErr, moves focus to that control and zeroes the value. Non-POST requests choose between
 * display mode for a key passed in the URL and insert mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pcplanpago : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before any rendering or event handling of the request. Its branches leave Gx_mode,
      /// the A-prefixed values and the error flags in the state the later steps of the page read.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // Marks the global start as done in the context before defaults are applied and the
         // request is read.
         context.wbGlbDoneStart = 1;
         // Defaults are applied first, so any field the request does not overwrite below keeps its
         // default value.
         assign_properties_default( ) ;
         // The request method is compared with an exact string match, so only the upper-case
         // method name "POST" selects the postback branch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST" ) == 0 )
         {
            // Every numeric parse in this method passes the same separator pair, comma then
            // period, so hidden and visible fields are read with one number format.
            Z23PCPlanPagoID = (long)(context.localUtil.CToN( cgiGet( "Z23PCPlanPagoID"), ",", "."));
            Z4CorredorId = (long)(context.localUtil.CToN( cgiGet( "Z4CorredorId"), ",", "."));
            // This flag is derived from the current A value, not from the Z value just read. It is
            // set again at 116 once the control has been read.
            n4CorredorId = ((0==A4CorredorId) ? true : false);
            Z5SesionId = cgiGet( "Z5SesionId");
            n5SesionId = (String.IsNullOrEmpty(StringUtil.RTrim( A5SesionId)) ? true : false);
            Z21TipoPresentacion = cgiGet( "Z21TipoPresentacion");
            n21TipoPresentacion = (String.IsNullOrEmpty(StringUtil.RTrim( A21TipoPresentacion)) ? true : false);
            Z19Estado = cgiGet( "Z19Estado");
            n19Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A19Estado)) ? true : false);
            Z20EstadoOrden = (short)(context.localUtil.CToN( cgiGet( "Z20EstadoOrden"), ",", "."));
            n20EstadoOrden = ((0==A20EstadoOrden) ? true : false);
            Z6PlanPagoId = (long)(context.localUtil.CToN( cgiGet( "Z6PlanPagoId"), ",", "."));
            n6PlanPagoId = ((0==A6PlanPagoId) ? true : false);
            Z7PlanPagoDocumentadoFolio = cgiGet( "Z7PlanPagoDocumentadoFolio");
            n7PlanPagoDocumentadoFolio = (String.IsNullOrEmpty(StringUtil.RTrim( A7PlanPagoDocumentadoFolio)) ? true : false);
            Z9PolizaEndosoNumeros = cgiGet( "Z9PolizaEndosoNumeros");
            n9PolizaEndosoNumeros = (String.IsNullOrEmpty(StringUtil.RTrim( A9PolizaEndosoNumeros)) ? true : false);
            Z10PlanPagoCuotas = (short)(context.localUtil.CToN( cgiGet( "Z10PlanPagoCuotas"), ",", "."));
            n10PlanPagoCuotas = ((0==A10PlanPagoCuotas) ? true : false);
            Z11ContratanteNombreCompleto = cgiGet( "Z11ContratanteNombreCompleto");
            n11ContratanteNombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A11ContratanteNombreCompleto)) ? true : false);
            Z12PlanPagoMonto = context.localUtil.CToN( cgiGet( "Z12PlanPagoMonto"), ",", ".");
            n12PlanPagoMonto = ((0==A12PlanPagoMonto) ? true : false);
            Z13ContratanteRut = cgiGet( "Z13ContratanteRut");
            n13ContratanteRut = (String.IsNullOrEmpty(StringUtil.RTrim( A13ContratanteRut)) ? true : false);
            // Hidden dates are parsed with format argument 0, while the visible date controls
            // further down use 2.
            Z14PlanPagoDetalleVencimiento = context.localUtil.CToD( cgiGet( "Z14PlanPagoDetalleVencimiento"), 0);
            n14PlanPagoDetalleVencimiento = ((DateTime.MinValue==A14PlanPagoDetalleVencimiento) ? true : false);
            Z15PlanPagoDetalleFechaPago = context.localUtil.CToD( cgiGet( "Z15PlanPagoDetalleFechaPago"), 0);
            n15PlanPagoDetalleFechaPago = ((DateTime.MinValue==A15PlanPagoDetalleFechaPago) ? true : false);
            Z16PolizaVigenciaDesde = context.localUtil.CToD( cgiGet( "Z16PolizaVigenciaDesde"), 0);
            n16PolizaVigenciaDesde = ((DateTime.MinValue==A16PolizaVigenciaDesde) ? true : false);
            Z17PolizaVigenciaHasta = context.localUtil.CToD( cgiGet( "Z17PolizaVigenciaHasta"), 0);
            n17PolizaVigenciaHasta = ((DateTime.MinValue==A17PolizaVigenciaHasta) ? true : false);
            Z18VigenciaPoliza = cgiGet( "Z18VigenciaPoliza");
            n18VigenciaPoliza = (String.IsNullOrEmpty(StringUtil.RTrim( A18VigenciaPoliza)) ? true : false);
            // CToT parses a date-time rather than a date, which keeps the time part of the hidden
            // value.
            Z22ConsultaFechaHora = context.localUtil.CToT( cgiGet( "Z22ConsultaFechaHora"), 0);
            n22ConsultaFechaHora = ((DateTime.MinValue==A22ConsultaFechaHora) ? true : false);
            Z74PolizaPadre = cgiGet( "Z74PolizaPadre");
            n74PolizaPadre = (String.IsNullOrEmpty(StringUtil.RTrim( A74PolizaPadre)) ? true : false);
            // Hidden booleans arrive as text and StrToBool turns them into true or false.
            Z75PolizaRenovacion = StringUtil.StrToBool( cgiGet( "Z75PolizaRenovacion"));
            n75PolizaRenovacion = ((false==A75PolizaRenovacion) ? true : false);
            Z76MonedaPlanPagoCodigo = cgiGet( "Z76MonedaPlanPagoCodigo");
            n76MonedaPlanPagoCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A76MonedaPlanPagoCodigo)) ? true : false);
            Z77PlanPagoDetalleValor = context.localUtil.CToN( cgiGet( "Z77PlanPagoDetalleValor"), ",", ".");
            n77PlanPagoDetalleValor = ((0==A77PlanPagoDetalleValor) ? true : false);
            Z78PlanPagoCantidadCuotas = (short)(context.localUtil.CToN( cgiGet( "Z78PlanPagoCantidadCuotas"), ",", "."));
            n78PlanPagoCantidadCuotas = ((0==A78PlanPagoCantidadCuotas) ? true : false);
            Z79CuotasVSTotalCuotas = cgiGet( "Z79CuotasVSTotalCuotas");
            n79CuotasVSTotalCuotas = (String.IsNullOrEmpty(StringUtil.RTrim( A79CuotasVSTotalCuotas)) ? true : false);
            Z127TesoreriaPagoFolio = (long)(context.localUtil.CToN( cgiGet( "Z127TesoreriaPagoFolio"), ",", "."));
            n127TesoreriaPagoFolio = ((0==A127TesoreriaPagoFolio) ? true : false);
            Z128TesoreriaPagoFolioComprobante = cgiGet( "Z128TesoreriaPagoFolioComprobante");
            n128TesoreriaPagoFolioComprobante = (String.IsNullOrEmpty(StringUtil.RTrim( A128TesoreriaPagoFolioComprobante)) ? true : false);
            Z156FacturaFolioTributario = cgiGet( "Z156FacturaFolioTributario");
            n156FacturaFolioTributario = (String.IsNullOrEmpty(StringUtil.RTrim( A156FacturaFolioTributario)) ? true : false);
            Z157PolizaReaseguroFacultativo = StringUtil.StrToBool( cgiGet( "Z157PolizaReaseguroFacultativo"));
            n157PolizaReaseguroFacultativo = ((false==A157PolizaReaseguroFacultativo) ? true : false);
            Z160EstadoComprobantePago = cgiGet( "Z160EstadoComprobantePago");
            n160EstadoComprobantePago = (String.IsNullOrEmpty(StringUtil.RTrim( A160EstadoComprobantePago)) ? true : false);
            Z167FechaPago = context.localUtil.CToD( cgiGet( "Z167FechaPago"), 0);
            n167FechaPago = ((DateTime.MinValue==A167FechaPago) ? true : false);
            Z96FacturaId = (long)(context.localUtil.CToN( cgiGet( "Z96FacturaId"), ",", "."));
            n96FacturaId = ((0==A96FacturaId) ? true : false);
            Z274DocumentoTributarioCodigo = cgiGet( "Z274DocumentoTributarioCodigo");
            n274DocumentoTributarioCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A274DocumentoTributarioCodigo)) ? true : false);
            // IsConfirmed and IsModified come back from the previous rendering as numbers and are
            // narrowed to short.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // Mode is taken from the posted hidden field, so the postback keeps the mode in which
            // the page was rendered and the else branch's mode choice is skipped.
            Gx_mode = cgiGet( "Mode");
            // The control text is parsed twice, once for each bound. Values below 0 or above
            // 9999999999 are rejected: "-5" and "10000000000" both fail, while "0" and
            // "9999999999" pass.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPCPlanPagoID_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtPCPlanPagoID_Internalname), ",", ".") > 9999999999L) ) )
            {
               // The message is tied to the PCPLANPAGOID field, and the lines after it set the
               // error flags, move focus here and reset the key to 0 so the page redisplays a
               // usable number.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PCPLANPAGOID");
               AnyError = 1;
               GX_FocusControl = edtPCPlanPagoID_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A23PCPlanPagoID = 0;
               AssignAttri("", false, "A23PCPlanPagoID", StringUtil.LTrimStr( A23PCPlanPagoID, 10, 0));
            }
            else
            {
               // Casting to long drops any fractional part toward zero, so the key is stored as a
               // whole number.
               A23PCPlanPagoID = (long)(context.localUtil.CToN( cgiGet( edtPCPlanPagoID_Internalname), ",", "."));
               AssignAttri("", false, "A23PCPlanPagoID", StringUtil.LTrimStr( A23PCPlanPagoID, 10, 0));
            }
            // Same range check as the key, except this field also has a null flag. Both branches
            // clear the flag, and 116 then sets it again from the final value.
            if ( ( ( context.localUtil.CToN( cgiGet( edtCorredorId_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtCorredorId_Internalname), ",", ".") > 9999999999L) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREDORID");
               AnyError = 1;
               GX_FocusControl = edtCorredorId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A4CorredorId = 0;
               n4CorredorId = false;
               AssignAttri("", false, "A4CorredorId", StringUtil.LTrimStr( A4CorredorId, 10, 0));
            }
            else
            {
               A4CorredorId = (long)(context.localUtil.CToN( cgiGet( edtCorredorId_Internalname), ",", "."));
               n4CorredorId = false;
               AssignAttri("", false, "A4CorredorId", StringUtil.LTrimStr( A4CorredorId, 10, 0));
            }
            // A zero value is treated as null: a posted "0", or a rejected value reset to 0,
            // leaves n4CorredorId true.
            n4CorredorId = ((0==A4CorredorId) ? true : false);
            // Text fields are not validated. Each is read raw, its null flag cleared, the value
            // echoed, and the flag set true when the text is empty after right-trimming, so "   "
            // counts as null.
            A5SesionId = cgiGet( edtSesionId_Internalname);
            n5SesionId = false;
            AssignAttri("", false, "A5SesionId", A5SesionId);
            n5SesionId = (String.IsNullOrEmpty(StringUtil.RTrim( A5SesionId)) ? true : false);
            // The combo's CurrentValue and the attribute are both taken from the same posted
            // value, so the redisplayed combo shows what was submitted.
            cmbTipoPresentacion.CurrentValue = cgiGet( cmbTipoPresentacion_Internalname);
            A21TipoPresentacion = cgiGet( cmbTipoPresentacion_Internalname);
            n21TipoPresentacion = false;
            AssignAttri("", false, "A21TipoPresentacion", A21TipoPresentacion);
            n21TipoPresentacion = (String.IsNullOrEmpty(StringUtil.RTrim( A21TipoPresentacion)) ? true : false);
            A19Estado = cgiGet( edtEstado_Internalname);
            n19Estado = false;
            AssignAttri("", false, "A19Estado", A19Estado);
            n19Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A19Estado)) ? true : false);
            // EstadoOrden accepts 0 to 9999, which fits in a short, so the cast in the else branch
            // cannot overflow once the check passes.
            if ( ( ( context.localUtil.CToN( cgiGet( edtEstadoOrden_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtEstadoOrden_Internalname), ",", ".") > 9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ESTADOORDEN");
               AnyError = 1;
               GX_FocusControl = edtEstadoOrden_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A20EstadoOrden = 0;
               n20EstadoOrden = false;
               AssignAttri("", false, "A20EstadoOrden", StringUtil.LTrimStr( A20EstadoOrden, 4, 0));
            }
            else
            {
               A20EstadoOrden = (short)(context.localUtil.CToN( cgiGet( edtEstadoOrden_Internalname), ",", "."));
               n20EstadoOrden = false;
               AssignAttri("", false, "A20EstadoOrden", StringUtil.LTrimStr( A20EstadoOrden, 4, 0));
            }
            n20EstadoOrden = ((0==A20EstadoOrden) ? true : false);
            // PlanPagoId uses the same 0 to 9999999999 range as the other long identifiers, and
            // zero again means null at 165.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPlanPagoId_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtPlanPagoId_Internalname), ",", ".") > 9999999999L) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PLANPAGOID");
               AnyError = 1;
               GX_FocusControl = edtPlanPagoId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A6PlanPagoId = 0;
               n6PlanPagoId = false;
               AssignAttri("", false, "A6PlanPagoId", StringUtil.LTrimStr( A6PlanPagoId, 10, 0));
            }
            else
            {
               A6PlanPagoId = (long)(context.localUtil.CToN( cgiGet( edtPlanPagoId_Internalname), ",", "."));
               n6PlanPagoId = false;
               AssignAttri("", false, "A6PlanPagoId", StringUtil.LTrimStr( A6PlanPagoId, 10, 0));
            }
            n6PlanPagoId = ((0==A6PlanPagoId) ? true : false);
            A7PlanPagoDocumentadoFolio = cgiGet( edtPlanPagoDocumentadoFolio_Internalname);
            n7PlanPagoDocumentadoFolio = false;
            AssignAttri("", false, "A7PlanPagoDocumentadoFolio", A7PlanPagoDocumentadoFolio);
            n7PlanPagoDocumentadoFolio = (String.IsNullOrEmpty(StringUtil.RTrim( A7PlanPagoDocumentadoFolio)) ? true : false);
            A8PolizaNumero = cgiGet( edtPolizaNumero_Internalname);
            n8PolizaNumero = false;
            AssignAttri("", false, "A8PolizaNumero", A8PolizaNumero);
            n8PolizaNumero = (String.IsNullOrEmpty(StringUtil.RTrim( A8PolizaNumero)) ? true : false);
            A9PolizaEndosoNumeros = cgiGet( edtPolizaEndosoNumeros_Internalname);
            n9PolizaEndosoNumeros = false;
            AssignAttri("", false, "A9PolizaEndosoNumeros", A9PolizaEndosoNumeros);
            n9PolizaEndosoNumeros = (String.IsNullOrEmpty(StringUtil.RTrim( A9PolizaEndosoNumeros)) ? true : false);
            // PlanPagoCuotas uses the short range of 0 to 9999. It is echoed with width 4 and no
            // decimals.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPlanPagoCuotas_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtPlanPagoCuotas_Internalname), ",", ".") > 9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PLANPAGOCUOTAS");
               AnyError = 1;
               GX_FocusControl = edtPlanPagoCuotas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A10PlanPagoCuotas = 0;
               n10PlanPagoCuotas = false;
               AssignAttri("", false, "A10PlanPagoCuotas", StringUtil.LTrimStr( A10PlanPagoCuotas, 4, 0));
            }
            else
            {
               A10PlanPagoCuotas = (short)(context.localUtil.CToN( cgiGet( edtPlanPagoCuotas_Internalname), ",", "."));
               n10PlanPagoCuotas = false;
               AssignAttri("", false, "A10PlanPagoCuotas", StringUtil.LTrimStr( A10PlanPagoCuotas, 4, 0));
            }
            n10PlanPagoCuotas = ((0==A10PlanPagoCuotas) ? true : false);
            A11ContratanteNombreCompleto = cgiGet( edtContratanteNombreCompleto_Internalname);
            n11ContratanteNombreCompleto = false;
            AssignAttri("", false, "A11ContratanteNombreCompleto", A11ContratanteNombreCompleto);
            n11ContratanteNombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A11ContratanteNombreCompleto)) ? true : false);
            // Amounts accept 0 up to 999999999999.99. The echo width of 15 with 2 decimals fits
            // the largest value: 12 integer digits, the point and 2 decimals.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPlanPagoMonto_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtPlanPagoMonto_Internalname), ",", ".") > 999999999999.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PLANPAGOMONTO");
               AnyError = 1;
               GX_FocusControl = edtPlanPagoMonto_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A12PlanPagoMonto = 0;
               n12PlanPagoMonto = false;
               AssignAttri("", false, "A12PlanPagoMonto", StringUtil.LTrimStr( A12PlanPagoMonto, 15, 2));
            }
            else
            {
               // Unlike the identifiers, the amount is kept as a decimal without a cast, so its
               // cents survive.
               A12PlanPagoMonto = context.localUtil.CToN( cgiGet( edtPlanPagoMonto_Internalname), ",", ".");
               n12PlanPagoMonto = false;
               AssignAttri("", false, "A12PlanPagoMonto", StringUtil.LTrimStr( A12PlanPagoMonto, 15, 2));
            }
            n12PlanPagoMonto = ((0==A12PlanPagoMonto) ? true : false);
            A13ContratanteRut = cgiGet( edtContratanteRut_Internalname);
            n13ContratanteRut = false;
            AssignAttri("", false, "A13ContratanteRut", A13ContratanteRut);
            n13ContratanteRut = (String.IsNullOrEmpty(StringUtil.RTrim( A13ContratanteRut)) ? true : false);
            // VCDate returns 0 when the text is not a valid date in format 2. The GXM_faildate
            // message is then filled with the field's display label.
            if ( context.localUtil.VCDate( cgiGet( edtPlanPagoDetalleVencimiento_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha vencimiento cuota"}), 1, "PLANPAGODETALLEVENCIMIENTO");
               AnyError = 1;
               GX_FocusControl = edtPlanPagoDetalleVencimiento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected date becomes DateTime.MinValue and is echoed in the "99/99/9999"
               // display pattern.
               A14PlanPagoDetalleVencimiento = DateTime.MinValue;
               n14PlanPagoDetalleVencimiento = false;
               AssignAttri("", false, "A14PlanPagoDetalleVencimiento", context.localUtil.Format(A14PlanPagoDetalleVencimiento, "99/99/9999"));
            }
            else
            {
               A14PlanPagoDetalleVencimiento = context.localUtil.CToD( cgiGet( edtPlanPagoDetalleVencimiento_Internalname), 2);
               n14PlanPagoDetalleVencimiento = false;
               AssignAttri("", false, "A14PlanPagoDetalleVencimiento", context.localUtil.Format(A14PlanPagoDetalleVencimiento, "99/99/9999"));
            }
            // MinValue is the null marker for dates, so an empty field and a rejected date both
            // end with n14PlanPagoDetalleVencimiento true.
            n14PlanPagoDetalleVencimiento = ((DateTime.MinValue==A14PlanPagoDetalleVencimiento) ? true : false);
            // Same date handling for the payment date of the schedule entry, with its own label
            // and field id.
            if ( context.localUtil.VCDate( cgiGet( edtPlanPagoDetalleFechaPago_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Pago"}), 1, "PLANPAGODETALLEFECHAPAGO");
               AnyError = 1;
               GX_FocusControl = edtPlanPagoDetalleFechaPago_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A15PlanPagoDetalleFechaPago = DateTime.MinValue;
               n15PlanPagoDetalleFechaPago = false;
               AssignAttri("", false, "A15PlanPagoDetalleFechaPago", context.localUtil.Format(A15PlanPagoDetalleFechaPago, "99/99/9999"));
            }
            else
            {
               A15PlanPagoDetalleFechaPago = context.localUtil.CToD( cgiGet( edtPlanPagoDetalleFechaPago_Internalname), 2);
               n15PlanPagoDetalleFechaPago = false;
               AssignAttri("", false, "A15PlanPagoDetalleFechaPago", context.localUtil.Format(A15PlanPagoDetalleFechaPago, "99/99/9999"));
            }
            n15PlanPagoDetalleFechaPago = ((DateTime.MinValue==A15PlanPagoDetalleFechaPago) ? true : false);
            // Same date handling for the policy start date.
            if ( context.localUtil.VCDate( cgiGet( edtPolizaVigenciaDesde_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Poliza Vigencia Desde"}), 1, "POLIZAVIGENCIADESDE");
               AnyError = 1;
               GX_FocusControl = edtPolizaVigenciaDesde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A16PolizaVigenciaDesde = DateTime.MinValue;
               n16PolizaVigenciaDesde = false;
               AssignAttri("", false, "A16PolizaVigenciaDesde", context.localUtil.Format(A16PolizaVigenciaDesde, "99/99/9999"));
            }
            else
            {
               A16PolizaVigenciaDesde = context.localUtil.CToD( cgiGet( edtPolizaVigenciaDesde_Internalname), 2);
               n16PolizaVigenciaDesde = false;
               AssignAttri("", false, "A16PolizaVigenciaDesde", context.localUtil.Format(A16PolizaVigenciaDesde, "99/99/9999"));
            }
            n16PolizaVigenciaDesde = ((DateTime.MinValue==A16PolizaVigenciaDesde) ? true : false);
            // Same date handling for the policy end date. No check here compares it with the start
            // date.
            if ( context.localUtil.VCDate( cgiGet( edtPolizaVigenciaHasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Poliza Vigencia Hasta"}), 1, "POLIZAVIGENCIAHASTA");
               AnyError = 1;
               GX_FocusControl = edtPolizaVigenciaHasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A17PolizaVigenciaHasta = DateTime.MinValue;
               n17PolizaVigenciaHasta = false;
               AssignAttri("", false, "A17PolizaVigenciaHasta", context.localUtil.Format(A17PolizaVigenciaHasta, "99/99/9999"));
            }
            else
            {
               A17PolizaVigenciaHasta = context.localUtil.CToD( cgiGet( edtPolizaVigenciaHasta_Internalname), 2);
               n17PolizaVigenciaHasta = false;
               AssignAttri("", false, "A17PolizaVigenciaHasta", context.localUtil.Format(A17PolizaVigenciaHasta, "99/99/9999"));
            }
            n17PolizaVigenciaHasta = ((DateTime.MinValue==A17PolizaVigenciaHasta) ? true : false);
            A18VigenciaPoliza = cgiGet( edtVigenciaPoliza_Internalname);
            n18VigenciaPoliza = false;
            AssignAttri("", false, "A18VigenciaPoliza", A18VigenciaPoliza);
            n18VigenciaPoliza = (String.IsNullOrEmpty(StringUtil.RTrim( A18VigenciaPoliza)) ? true : false);
            // Date-times are checked with VCDateTime and reported with GXM_baddatetime instead of
            // the date message.
            if ( context.localUtil.VCDateTime( cgiGet( edtConsultaFechaHora_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Consulta Fecha Hora"}), 1, "CONSULTAFECHAHORA");
               AnyError = 1;
               GX_FocusControl = edtConsultaFechaHora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A22ConsultaFechaHora = DateTime.MinValue;
               n22ConsultaFechaHora = false;
               // TToC formats the value with width 10 for the date and 12 for the time, using "/"
               // and ":" as separators and a space between the two parts.
               AssignAttri("", false, "A22ConsultaFechaHora", context.localUtil.TToC( A22ConsultaFechaHora, 10, 12, 0, 3, "/", ":", " "));
            }
            else
            {
               // Here CToT is called without the format argument that the hidden-field parse at 51
               // passes.
               A22ConsultaFechaHora = context.localUtil.CToT( cgiGet( edtConsultaFechaHora_Internalname));
               n22ConsultaFechaHora = false;
               AssignAttri("", false, "A22ConsultaFechaHora", context.localUtil.TToC( A22ConsultaFechaHora, 10, 12, 0, 3, "/", ":", " "));
            }
            n22ConsultaFechaHora = ((DateTime.MinValue==A22ConsultaFechaHora) ? true : false);
            A74PolizaPadre = cgiGet( edtPolizaPadre_Internalname);
            n74PolizaPadre = false;
            AssignAttri("", false, "A74PolizaPadre", A74PolizaPadre);
            n74PolizaPadre = (String.IsNullOrEmpty(StringUtil.RTrim( A74PolizaPadre)) ? true : false);
            // A checkbox is converted with StrToBool. An unchecked box gives false, and 323 then
            // marks the field null, so false and null share one flag value.
            A75PolizaRenovacion = StringUtil.StrToBool( cgiGet( chkPolizaRenovacion_Internalname));
            n75PolizaRenovacion = false;
            AssignAttri("", false, "A75PolizaRenovacion", A75PolizaRenovacion);
            n75PolizaRenovacion = ((false==A75PolizaRenovacion) ? true : false);
            A76MonedaPlanPagoCodigo = cgiGet( edtMonedaPlanPagoCodigo_Internalname);
            n76MonedaPlanPagoCodigo = false;
            AssignAttri("", false, "A76MonedaPlanPagoCodigo", A76MonedaPlanPagoCodigo);
            n76MonedaPlanPagoCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A76MonedaPlanPagoCodigo)) ? true : false);
            // The per-entry value has the same 0 to 999999999999.99 range and 15,2 echo format as
            // PlanPagoMonto.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPlanPagoDetalleValor_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtPlanPagoDetalleValor_Internalname), ",", ".") > 999999999999.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PLANPAGODETALLEVALOR");
               AnyError = 1;
               GX_FocusControl = edtPlanPagoDetalleValor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A77PlanPagoDetalleValor = 0;
               n77PlanPagoDetalleValor = false;
               AssignAttri("", false, "A77PlanPagoDetalleValor", StringUtil.LTrimStr( A77PlanPagoDetalleValor, 15, 2));
            }
            else
            {
               A77PlanPagoDetalleValor = context.localUtil.CToN( cgiGet( edtPlanPagoDetalleValor_Internalname), ",", ".");
               n77PlanPagoDetalleValor = false;
               AssignAttri("", false, "A77PlanPagoDetalleValor", StringUtil.LTrimStr( A77PlanPagoDetalleValor, 15, 2));
            }
            n77PlanPagoDetalleValor = ((0==A77PlanPagoDetalleValor) ? true : false);
            // The instalment count uses the 0 to 9999 short range, and zero means null.
            if ( ( ( context.localUtil.CToN( cgiGet( edtPlanPagoCantidadCuotas_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtPlanPagoCantidadCuotas_Internalname), ",", ".") > 9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PLANPAGOCANTIDADCUOTAS");
               AnyError = 1;
               GX_FocusControl = edtPlanPagoCantidadCuotas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A78PlanPagoCantidadCuotas = 0;
               n78PlanPagoCantidadCuotas = false;
               AssignAttri("", false, "A78PlanPagoCantidadCuotas", StringUtil.LTrimStr( A78PlanPagoCantidadCuotas, 4, 0));
            }
            else
            {
               A78PlanPagoCantidadCuotas = (short)(context.localUtil.CToN( cgiGet( edtPlanPagoCantidadCuotas_Internalname), ",", "."));
               n78PlanPagoCantidadCuotas = false;
               AssignAttri("", false, "A78PlanPagoCantidadCuotas", StringUtil.LTrimStr( A78PlanPagoCantidadCuotas, 4, 0));
            }
            n78PlanPagoCantidadCuotas = ((0==A78PlanPagoCantidadCuotas) ? true : false);
            A79CuotasVSTotalCuotas = cgiGet( edtCuotasVSTotalCuotas_Internalname);
            n79CuotasVSTotalCuotas = false;
            AssignAttri("", false, "A79CuotasVSTotalCuotas", A79CuotasVSTotalCuotas);
            n79CuotasVSTotalCuotas = (String.IsNullOrEmpty(StringUtil.RTrim( A79CuotasVSTotalCuotas)) ? true : false);
            // TesoreriaPagoFolio is checked like the other long identifiers. A rejected or zero
            // folio leaves its null flag true.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTesoreriaPagoFolio_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtTesoreriaPagoFolio_Internalname), ",", ".") > 9999999999L) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TESORERIAPAGOFOLIO");
               AnyError = 1;
               GX_FocusControl = edtTesoreriaPagoFolio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A127TesoreriaPagoFolio = 0;
               n127TesoreriaPagoFolio = false;
               AssignAttri("", false, "A127TesoreriaPagoFolio", StringUtil.LTrimStr( A127TesoreriaPagoFolio, 10, 0));
            }
            else
            {
               A127TesoreriaPagoFolio = (long)(context.localUtil.CToN( cgiGet( edtTesoreriaPagoFolio_Internalname), ",", "."));
               n127TesoreriaPagoFolio = false;
               AssignAttri("", false, "A127TesoreriaPagoFolio", StringUtil.LTrimStr( A127TesoreriaPagoFolio, 10, 0));
            }
            n127TesoreriaPagoFolio = ((0==A127TesoreriaPagoFolio) ? true : false);
            A128TesoreriaPagoFolioComprobante = cgiGet( edtTesoreriaPagoFolioComprobante_Internalname);
            n128TesoreriaPagoFolioComprobante = false;
            AssignAttri("", false, "A128TesoreriaPagoFolioComprobante", A128TesoreriaPagoFolioComprobante);
            n128TesoreriaPagoFolioComprobante = (String.IsNullOrEmpty(StringUtil.RTrim( A128TesoreriaPagoFolioComprobante)) ? true : false);
            A156FacturaFolioTributario = cgiGet( edtFacturaFolioTributario_Internalname);
            n156FacturaFolioTributario = false;
            AssignAttri("", false, "A156FacturaFolioTributario", A156FacturaFolioTributario);
            n156FacturaFolioTributario = (String.IsNullOrEmpty(StringUtil.RTrim( A156FacturaFolioTributario)) ? true : false);
            // Same checkbox handling as at 320: false sets the null flag.
            A157PolizaReaseguroFacultativo = StringUtil.StrToBool( cgiGet( chkPolizaReaseguroFacultativo_Internalname));
            n157PolizaReaseguroFacultativo = false;
            AssignAttri("", false, "A157PolizaReaseguroFacultativo", A157PolizaReaseguroFacultativo);
            n157PolizaReaseguroFacultativo = ((false==A157PolizaReaseguroFacultativo) ? true : false);
            A160EstadoComprobantePago = cgiGet( edtEstadoComprobantePago_Internalname);
            n160EstadoComprobantePago = false;
            AssignAttri("", false, "A160EstadoComprobantePago", A160EstadoComprobantePago);
            n160EstadoComprobantePago = (String.IsNullOrEmpty(StringUtil.RTrim( A160EstadoComprobantePago)) ? true : false);
            // This date is validated like the others but displayed with the shorter "99/99/99"
            // pattern rather than "99/99/9999".
            if ( context.localUtil.VCDate( cgiGet( edtFechaPago_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Pago"}), 1, "FECHAPAGO");
               AnyError = 1;
               GX_FocusControl = edtFechaPago_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A167FechaPago = DateTime.MinValue;
               n167FechaPago = false;
               AssignAttri("", false, "A167FechaPago", context.localUtil.Format(A167FechaPago, "99/99/99"));
            }
            else
            {
               A167FechaPago = context.localUtil.CToD( cgiGet( edtFechaPago_Internalname), 2);
               n167FechaPago = false;
               AssignAttri("", false, "A167FechaPago", context.localUtil.Format(A167FechaPago, "99/99/99"));
            }
            n167FechaPago = ((DateTime.MinValue==A167FechaPago) ? true : false);
            // FacturaId uses the long identifier range, and zero means null at 437.
            if ( ( ( context.localUtil.CToN( cgiGet( edtFacturaId_Internalname), ",", ".") < 0) || ( context.localUtil.CToN( cgiGet( edtFacturaId_Internalname), ",", ".") > 9999999999L) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURAID");
               AnyError = 1;
               GX_FocusControl = edtFacturaId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A96FacturaId = 0;
               n96FacturaId = false;
               AssignAttri("", false, "A96FacturaId", StringUtil.LTrimStr( A96FacturaId, 10, 0));
            }
            else
            {
               A96FacturaId = (long)(context.localUtil.CToN( cgiGet( edtFacturaId_Internalname), ",", "."));
               n96FacturaId = false;
               AssignAttri("", false, "A96FacturaId", StringUtil.LTrimStr( A96FacturaId, 10, 0));
            }
            n96FacturaId = ((0==A96FacturaId) ? true : false);
            A274DocumentoTributarioCodigo = cgiGet( edtDocumentoTributarioCodigo_Internalname);
            n274DocumentoTributarioCodigo = false;
            AssignAttri("", false, "A274DocumentoTributarioCodigo", A274DocumentoTributarioCodigo);
            n274DocumentoTributarioCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A274DocumentoTributarioCodigo)) ? true : false);
            // The session key is decrypted from the GX_SESSION_ID cookie using the server key.
            // This runs after every field is read and before standaloneNotModal.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // On a postback standaloneNotModal runs after all posted values are in place. In the
            // else branch it runs before the mode is chosen.
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // The first web parameter selects the branch: only the exact value "viewer" opens the
            // record read-only.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // The record key is the next URL parameter, parsed with NumberUtil.Val using "." as
               // the decimal point and cast to long.
               A23PCPlanPagoID = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "A23PCPlanPagoID", StringUtil.LTrimStr( A23PCPlanPagoID, 10, 0));
               // The lookup runs with A23PCPlanPagoID already set. Gx_mode is set to DSP again
               // afterwards, so whatever mode the call leaves behind is replaced by display mode.
               getEqualNoModal( ) ;
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // The standard buttons are disabled before standaloneModal runs, so the modal setup
               // sees the display-only state.
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any other first parameter, including an empty one, opens the form in insert mode
               // with the defaults from 13.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }
   }
}
