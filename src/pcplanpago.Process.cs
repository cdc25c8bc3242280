/*
 * Handles the posted events and the record state of a web form over one row, whose key is
 * A23PCPlanPagoID. Process reads the posted event name, strips its type prefix and trailing dot,
 * and sends it to the matching button handler. Load023 reads the row through cursor 2 into the A
 * fields and their n null flags, and pushes each value to the client with AssignAttri. It then
 * snapshots the values into the Z fields through ZM023(-8). CheckExtendedTable023 checks the
 * option field and the date ranges, setting AnyError and focus. GetKey023 only tests whether the
 * key exists, and reports through RcdFound3.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// pcplanpago
   /// </summary>
   public partial class pcplanpago : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches a posted event only when the request method is POST, so a GET request leaves
      /// wbHandled untouched and nothing is dispatched.
      /// </summary>
      protected void Process( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The grid id and row id are read and stored, but the button dispatch below uses only
            // the event name.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty _EventName skips all dispatch and leaves wbHandled unchanged.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the event name, so
               // "EENTER." gives type "E" and name "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
               // Events of type "M" are skipped entirely and are not marked as handled here; every
               // other type falls through to the final wbHandled assignment.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only "E" events whose name ends in a dot reach the button handlers; an "E"
                     // name without the dot is marked handled but runs nothing.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing dot, so "ENTER." becomes "ENTER" for the comparisons
                        // below.
                        sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                        // The names are matched exactly through StrCmp, and an unmatched name runs
                        // no handler.
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           // LSCR has no button of its own and routes to AfterKeyLoadScreen
                           // instead.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Marks the event handled for every non-"M" event that has a name, including
                  // unknown names and "E" events without the trailing dot.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Does work only once trnEnded has been set to 1, and clears the flag first so a second call
      /// does nothing until it is set again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are reset through InitAll023 so that a fresh blank row
            // follows a completed insert.
            if ( IsIns( ) )
            {
               /* Start new row for new record. */
               InitAll023( ) ;
               // The standalone rules run again after the reset because InitAll023 can change the
               // fields they depend on, such as button enablement for the mode.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Returns an empty string rather than describing any record content.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null, so callers get no content information from this form.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// In insert mode the delete button is disabled and the client is told through AssignProp; in
      /// other modes the method leaves it as it is.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
         }
      }

      /// <summary>
      /// Hides the navigation, select and delete buttons for every mode, then locks the attributes
      /// through DisableAttributes023.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_delete_Visible, 5, 0), true);
         bttBtn_first_Visible = 0;
         AssignProp("", false, bttBtn_first_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_first_Visible, 5, 0), true);
         bttBtn_previous_Visible = 0;
         AssignProp("", false, bttBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_previous_Visible, 5, 0), true);
         bttBtn_next_Visible = 0;
         AssignProp("", false, bttBtn_next_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_next_Visible, 5, 0), true);
         bttBtn_last_Visible = 0;
         AssignProp("", false, bttBtn_last_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_last_Visible, 5, 0), true);
         bttBtn_select_Visible = 0;
         AssignProp("", false, bttBtn_select_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_select_Visible, 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_delete_Visible, 5, 0), true);
         // The enter button is hidden only in display mode, so other modes keep a way to submit.
         if ( IsDsp( ) )
         {
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_enter_Visible, 5, 0), true);
         }
         // Runs after the button changes, so a caller gets both hidden buttons and disabled
         // attributes from one call.
         DisableAttributes023( ) ;
      }

      /// <summary>
      /// Adds a confirmation message only after confirmation has been requested and no error has
      /// been raised.
      /// </summary>
      protected void set_caption( )
      {
         // With IsConfirmed at 0 or AnyError at 1 no message is queued.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption020( )
      {
      }

      /// <summary>
      /// Copies the current record values into the Z snapshot fields, and GX_JID selects the source
      /// and the set of fields.
      /// </summary>
      protected void ZM023( short GX_JID )
      {
         // Codes 8 and 0 copy every column except the key A23PCPlanPagoID and A8PolizaNumero.
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot comes from the first element of the T00023 buffers,
            // that is, the values just read by that cursor, rather than the form's A fields.
            if ( ! IsIns( ) )
            {
               Z4CorredorId = T00023_A4CorredorId[0];
               Z5SesionId = T00023_A5SesionId[0];
               Z21TipoPresentacion = T00023_A21TipoPresentacion[0];
               Z19Estado = T00023_A19Estado[0];
               Z20EstadoOrden = T00023_A20EstadoOrden[0];
               Z6PlanPagoId = T00023_A6PlanPagoId[0];
               Z7PlanPagoDocumentadoFolio = T00023_A7PlanPagoDocumentadoFolio[0];
               Z9PolizaEndosoNumeros = T00023_A9PolizaEndosoNumeros[0];
               Z10PlanPagoCuotas = T00023_A10PlanPagoCuotas[0];
               Z11ContratanteNombreCompleto = T00023_A11ContratanteNombreCompleto[0];
               Z12PlanPagoMonto = T00023_A12PlanPagoMonto[0];
               Z13ContratanteRut = T00023_A13ContratanteRut[0];
               Z14PlanPagoDetalleVencimiento = T00023_A14PlanPagoDetalleVencimiento[0];
               Z15PlanPagoDetalleFechaPago = T00023_A15PlanPagoDetalleFechaPago[0];
               Z16PolizaVigenciaDesde = T00023_A16PolizaVigenciaDesde[0];
               Z17PolizaVigenciaHasta = T00023_A17PolizaVigenciaHasta[0];
               Z18VigenciaPoliza = T00023_A18VigenciaPoliza[0];
               Z22ConsultaFechaHora = T00023_A22ConsultaFechaHora[0];
               Z74PolizaPadre = T00023_A74PolizaPadre[0];
               Z75PolizaRenovacion = T00023_A75PolizaRenovacion[0];
               Z76MonedaPlanPagoCodigo = T00023_A76MonedaPlanPagoCodigo[0];
               Z77PlanPagoDetalleValor = T00023_A77PlanPagoDetalleValor[0];
               Z78PlanPagoCantidadCuotas = T00023_A78PlanPagoCantidadCuotas[0];
               Z79CuotasVSTotalCuotas = T00023_A79CuotasVSTotalCuotas[0];
               Z127TesoreriaPagoFolio = T00023_A127TesoreriaPagoFolio[0];
               Z128TesoreriaPagoFolioComprobante = T00023_A128TesoreriaPagoFolioComprobante[0];
               Z156FacturaFolioTributario = T00023_A156FacturaFolioTributario[0];
               Z157PolizaReaseguroFacultativo = T00023_A157PolizaReaseguroFacultativo[0];
               Z160EstadoComprobantePago = T00023_A160EstadoComprobantePago[0];
               Z167FechaPago = T00023_A167FechaPago[0];
               Z96FacturaId = T00023_A96FacturaId[0];
               Z274DocumentoTributarioCodigo = T00023_A274DocumentoTributarioCodigo[0];
            }
            else
            {
               // In insert mode there is no stored row, so the snapshot mirrors what the form
               // currently holds.
               Z4CorredorId = A4CorredorId;
               Z5SesionId = A5SesionId;
               Z21TipoPresentacion = A21TipoPresentacion;
               Z19Estado = A19Estado;
               Z20EstadoOrden = A20EstadoOrden;
               Z6PlanPagoId = A6PlanPagoId;
               Z7PlanPagoDocumentadoFolio = A7PlanPagoDocumentadoFolio;
               Z9PolizaEndosoNumeros = A9PolizaEndosoNumeros;
               Z10PlanPagoCuotas = A10PlanPagoCuotas;
               Z11ContratanteNombreCompleto = A11ContratanteNombreCompleto;
               Z12PlanPagoMonto = A12PlanPagoMonto;
               Z13ContratanteRut = A13ContratanteRut;
               Z14PlanPagoDetalleVencimiento = A14PlanPagoDetalleVencimiento;
               Z15PlanPagoDetalleFechaPago = A15PlanPagoDetalleFechaPago;
               Z16PolizaVigenciaDesde = A16PolizaVigenciaDesde;
               Z17PolizaVigenciaHasta = A17PolizaVigenciaHasta;
               Z18VigenciaPoliza = A18VigenciaPoliza;
               Z22ConsultaFechaHora = A22ConsultaFechaHora;
               Z74PolizaPadre = A74PolizaPadre;
               Z75PolizaRenovacion = A75PolizaRenovacion;
               Z76MonedaPlanPagoCodigo = A76MonedaPlanPagoCodigo;
               Z77PlanPagoDetalleValor = A77PlanPagoDetalleValor;
               Z78PlanPagoCantidadCuotas = A78PlanPagoCantidadCuotas;
               Z79CuotasVSTotalCuotas = A79CuotasVSTotalCuotas;
               Z127TesoreriaPagoFolio = A127TesoreriaPagoFolio;
               Z128TesoreriaPagoFolioComprobante = A128TesoreriaPagoFolioComprobante;
               Z156FacturaFolioTributario = A156FacturaFolioTributario;
               Z157PolizaReaseguroFacultativo = A157PolizaReaseguroFacultativo;
               Z160EstadoComprobantePago = A160EstadoComprobantePago;
               Z167FechaPago = A167FechaPago;
               Z96FacturaId = A96FacturaId;
               Z274DocumentoTributarioCodigo = A274DocumentoTributarioCodigo;
            }
         }
         // Code -8 is the one Load023 uses after a read. It copies every A field, including the
         // key and A8PolizaNumero, into the Z fields.
         if ( GX_JID == -8 )
         {
            Z23PCPlanPagoID = A23PCPlanPagoID;
            Z4CorredorId = A4CorredorId;
            Z5SesionId = A5SesionId;
            Z21TipoPresentacion = A21TipoPresentacion;
            Z19Estado = A19Estado;
            Z20EstadoOrden = A20EstadoOrden;
            Z6PlanPagoId = A6PlanPagoId;
            Z7PlanPagoDocumentadoFolio = A7PlanPagoDocumentadoFolio;
            Z8PolizaNumero = A8PolizaNumero;
            Z9PolizaEndosoNumeros = A9PolizaEndosoNumeros;
            Z10PlanPagoCuotas = A10PlanPagoCuotas;
            Z11ContratanteNombreCompleto = A11ContratanteNombreCompleto;
            Z12PlanPagoMonto = A12PlanPagoMonto;
            Z13ContratanteRut = A13ContratanteRut;
            Z14PlanPagoDetalleVencimiento = A14PlanPagoDetalleVencimiento;
            Z15PlanPagoDetalleFechaPago = A15PlanPagoDetalleFechaPago;
            Z16PolizaVigenciaDesde = A16PolizaVigenciaDesde;
            Z17PolizaVigenciaHasta = A17PolizaVigenciaHasta;
            Z18VigenciaPoliza = A18VigenciaPoliza;
            Z22ConsultaFechaHora = A22ConsultaFechaHora;
            Z74PolizaPadre = A74PolizaPadre;
            Z75PolizaRenovacion = A75PolizaRenovacion;
            Z76MonedaPlanPagoCodigo = A76MonedaPlanPagoCodigo;
            Z77PlanPagoDetalleValor = A77PlanPagoDetalleValor;
            Z78PlanPagoCantidadCuotas = A78PlanPagoCantidadCuotas;
            Z79CuotasVSTotalCuotas = A79CuotasVSTotalCuotas;
            Z127TesoreriaPagoFolio = A127TesoreriaPagoFolio;
            Z128TesoreriaPagoFolioComprobante = A128TesoreriaPagoFolioComprobante;
            Z156FacturaFolioTributario = A156FacturaFolioTributario;
            Z157PolizaReaseguroFacultativo = A157PolizaReaseguroFacultativo;
            Z160EstadoComprobantePago = A160EstadoComprobantePago;
            Z167FechaPago = A167FechaPago;
            Z96FacturaId = A96FacturaId;
            Z274DocumentoTributarioCodigo = A274DocumentoTributarioCodigo;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Sets button enablement from the mode string Gx_mode and sends each state to the client.
      /// The delete button is off only for "INS" and the enter button is off only for "DSP".
      /// </summary>
      protected void standaloneModal( )
      {
         // Any mode other than "INS", including an empty one, enables delete.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
         }
         else
         {
            bttBtn_delete_Enabled = 1;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
         }
         // Any mode other than "DSP" enables enter, so insert and update modes can submit.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
         }
      }

      /// <summary>
      /// Reads the row whose key is in A23PCPlanPagoID through cursor 2 and loads it into the form
      /// fields.
      /// </summary>
      protected void Load023( )
      {
         /* Using cursor T00024 */
         pr_default.execute(2, new Object[] {A23PCPlanPagoID});
         // A status of 101 is treated as no row, and in that case none of the fields or flags
         // below are touched. RcdFound3 is set only to 1 here and is not cleared on a miss.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound3 = 1;
            A4CorredorId = T00024_A4CorredorId[0];
            // Each column carries an n flag beside its value, taken from the same cursor row, so a
            // database null can be told apart from a zero or blank value.
            n4CorredorId = T00024_n4CorredorId[0];
            AssignAttri("", false, "A4CorredorId", StringUtil.LTrimStr( A4CorredorId, 10, 0));
            A5SesionId = T00024_A5SesionId[0];
            n5SesionId = T00024_n5SesionId[0];
            AssignAttri("", false, "A5SesionId", A5SesionId);
            A21TipoPresentacion = T00024_A21TipoPresentacion[0];
            n21TipoPresentacion = T00024_n21TipoPresentacion[0];
            AssignAttri("", false, "A21TipoPresentacion", A21TipoPresentacion);
            A19Estado = T00024_A19Estado[0];
            n19Estado = T00024_n19Estado[0];
            AssignAttri("", false, "A19Estado", A19Estado);
            A20EstadoOrden = T00024_A20EstadoOrden[0];
            n20EstadoOrden = T00024_n20EstadoOrden[0];
            AssignAttri("", false, "A20EstadoOrden", StringUtil.LTrimStr( A20EstadoOrden, 4, 0));
            A6PlanPagoId = T00024_A6PlanPagoId[0];
            n6PlanPagoId = T00024_n6PlanPagoId[0];
            AssignAttri("", false, "A6PlanPagoId", StringUtil.LTrimStr( A6PlanPagoId, 10, 0));
            A7PlanPagoDocumentadoFolio = T00024_A7PlanPagoDocumentadoFolio[0];
            n7PlanPagoDocumentadoFolio = T00024_n7PlanPagoDocumentadoFolio[0];
            AssignAttri("", false, "A7PlanPagoDocumentadoFolio", A7PlanPagoDocumentadoFolio);
            A8PolizaNumero = T00024_A8PolizaNumero[0];
            n8PolizaNumero = T00024_n8PolizaNumero[0];
            AssignAttri("", false, "A8PolizaNumero", A8PolizaNumero);
            A9PolizaEndosoNumeros = T00024_A9PolizaEndosoNumeros[0];
            n9PolizaEndosoNumeros = T00024_n9PolizaEndosoNumeros[0];
            AssignAttri("", false, "A9PolizaEndosoNumeros", A9PolizaEndosoNumeros);
            A10PlanPagoCuotas = T00024_A10PlanPagoCuotas[0];
            n10PlanPagoCuotas = T00024_n10PlanPagoCuotas[0];
            AssignAttri("", false, "A10PlanPagoCuotas", StringUtil.LTrimStr( A10PlanPagoCuotas, 4, 0));
            A11ContratanteNombreCompleto = T00024_A11ContratanteNombreCompleto[0];
            n11ContratanteNombreCompleto = T00024_n11ContratanteNombreCompleto[0];
            AssignAttri("", false, "A11ContratanteNombreCompleto", A11ContratanteNombreCompleto);
            A12PlanPagoMonto = T00024_A12PlanPagoMonto[0];
            n12PlanPagoMonto = T00024_n12PlanPagoMonto[0];
            // Amounts go to the client with LTrimStr(value, 15, 2), which means 15 total positions
            // and 2 decimals. Whole numbers use 10 or 4 positions with 0 decimals.
            AssignAttri("", false, "A12PlanPagoMonto", StringUtil.LTrimStr( A12PlanPagoMonto, 15, 2));
            A13ContratanteRut = T00024_A13ContratanteRut[0];
            n13ContratanteRut = T00024_n13ContratanteRut[0];
            AssignAttri("", false, "A13ContratanteRut", A13ContratanteRut);
            A14PlanPagoDetalleVencimiento = T00024_A14PlanPagoDetalleVencimiento[0];
            n14PlanPagoDetalleVencimiento = T00024_n14PlanPagoDetalleVencimiento[0];
            // Dates are sent with the "99/99/9999" picture, which gives a four-digit year.
            AssignAttri("", false, "A14PlanPagoDetalleVencimiento", context.localUtil.Format(A14PlanPagoDetalleVencimiento, "99/99/9999"));
            A15PlanPagoDetalleFechaPago = T00024_A15PlanPagoDetalleFechaPago[0];
            n15PlanPagoDetalleFechaPago = T00024_n15PlanPagoDetalleFechaPago[0];
            AssignAttri("", false, "A15PlanPagoDetalleFechaPago", context.localUtil.Format(A15PlanPagoDetalleFechaPago, "99/99/9999"));
            A16PolizaVigenciaDesde = T00024_A16PolizaVigenciaDesde[0];
            n16PolizaVigenciaDesde = T00024_n16PolizaVigenciaDesde[0];
            AssignAttri("", false, "A16PolizaVigenciaDesde", context.localUtil.Format(A16PolizaVigenciaDesde, "99/99/9999"));
            A17PolizaVigenciaHasta = T00024_A17PolizaVigenciaHasta[0];
            n17PolizaVigenciaHasta = T00024_n17PolizaVigenciaHasta[0];
            AssignAttri("", false, "A17PolizaVigenciaHasta", context.localUtil.Format(A17PolizaVigenciaHasta, "99/99/9999"));
            A18VigenciaPoliza = T00024_A18VigenciaPoliza[0];
            n18VigenciaPoliza = T00024_n18VigenciaPoliza[0];
            AssignAttri("", false, "A18VigenciaPoliza", A18VigenciaPoliza);
            A22ConsultaFechaHora = T00024_A22ConsultaFechaHora[0];
            n22ConsultaFechaHora = T00024_n22ConsultaFechaHora[0];
            // The date-time is formatted by TToC using the date and time widths and the separators
            // given in the call.
            AssignAttri("", false, "A22ConsultaFechaHora", context.localUtil.TToC( A22ConsultaFechaHora, 10, 12, 0, 3, "/", ":", " "));
            A74PolizaPadre = T00024_A74PolizaPadre[0];
            n74PolizaPadre = T00024_n74PolizaPadre[0];
            AssignAttri("", false, "A74PolizaPadre", A74PolizaPadre);
            A75PolizaRenovacion = T00024_A75PolizaRenovacion[0];
            n75PolizaRenovacion = T00024_n75PolizaRenovacion[0];
            AssignAttri("", false, "A75PolizaRenovacion", A75PolizaRenovacion);
            A76MonedaPlanPagoCodigo = T00024_A76MonedaPlanPagoCodigo[0];
            n76MonedaPlanPagoCodigo = T00024_n76MonedaPlanPagoCodigo[0];
            AssignAttri("", false, "A76MonedaPlanPagoCodigo", A76MonedaPlanPagoCodigo);
            A77PlanPagoDetalleValor = T00024_A77PlanPagoDetalleValor[0];
            n77PlanPagoDetalleValor = T00024_n77PlanPagoDetalleValor[0];
            AssignAttri("", false, "A77PlanPagoDetalleValor", StringUtil.LTrimStr( A77PlanPagoDetalleValor, 15, 2));
            A78PlanPagoCantidadCuotas = T00024_A78PlanPagoCantidadCuotas[0];
            n78PlanPagoCantidadCuotas = T00024_n78PlanPagoCantidadCuotas[0];
            AssignAttri("", false, "A78PlanPagoCantidadCuotas", StringUtil.LTrimStr( A78PlanPagoCantidadCuotas, 4, 0));
            A79CuotasVSTotalCuotas = T00024_A79CuotasVSTotalCuotas[0];
            n79CuotasVSTotalCuotas = T00024_n79CuotasVSTotalCuotas[0];
            AssignAttri("", false, "A79CuotasVSTotalCuotas", A79CuotasVSTotalCuotas);
            A127TesoreriaPagoFolio = T00024_A127TesoreriaPagoFolio[0];
            n127TesoreriaPagoFolio = T00024_n127TesoreriaPagoFolio[0];
            AssignAttri("", false, "A127TesoreriaPagoFolio", StringUtil.LTrimStr( A127TesoreriaPagoFolio, 10, 0));
            A128TesoreriaPagoFolioComprobante = T00024_A128TesoreriaPagoFolioComprobante[0];
            n128TesoreriaPagoFolioComprobante = T00024_n128TesoreriaPagoFolioComprobante[0];
            AssignAttri("", false, "A128TesoreriaPagoFolioComprobante", A128TesoreriaPagoFolioComprobante);
            A156FacturaFolioTributario = T00024_A156FacturaFolioTributario[0];
            n156FacturaFolioTributario = T00024_n156FacturaFolioTributario[0];
            AssignAttri("", false, "A156FacturaFolioTributario", A156FacturaFolioTributario);
            A157PolizaReaseguroFacultativo = T00024_A157PolizaReaseguroFacultativo[0];
            n157PolizaReaseguroFacultativo = T00024_n157PolizaReaseguroFacultativo[0];
            AssignAttri("", false, "A157PolizaReaseguroFacultativo", A157PolizaReaseguroFacultativo);
            A160EstadoComprobantePago = T00024_A160EstadoComprobantePago[0];
            n160EstadoComprobantePago = T00024_n160EstadoComprobantePago[0];
            AssignAttri("", false, "A160EstadoComprobantePago", A160EstadoComprobantePago);
            A167FechaPago = T00024_A167FechaPago[0];
            n167FechaPago = T00024_n167FechaPago[0];
            // This date uses the "99/99/99" picture, so unlike the other dates it reaches the
            // client with a two-digit year.
            AssignAttri("", false, "A167FechaPago", context.localUtil.Format(A167FechaPago, "99/99/99"));
            A96FacturaId = T00024_A96FacturaId[0];
            n96FacturaId = T00024_n96FacturaId[0];
            AssignAttri("", false, "A96FacturaId", StringUtil.LTrimStr( A96FacturaId, 10, 0));
            A274DocumentoTributarioCodigo = T00024_A274DocumentoTributarioCodigo[0];
            n274DocumentoTributarioCodigo = T00024_n274DocumentoTributarioCodigo[0];
            AssignAttri("", false, "A274DocumentoTributarioCodigo", A274DocumentoTributarioCodigo);
            // The snapshot is taken after all fields are filled so that the Z values match the
            // freshly read row.
            ZM023( -8) ;
         }
         // The cursor is closed and OnLoadActions023 runs whether or not a row was found.
         pr_default.close(2);
         OnLoadActions023( ) ;
      }

      protected void OnLoadActions023( )
      {
      }

      /// <summary>
      /// Validates the loaded or entered values. Each failure adds a message tied to its field,
      /// sets AnyError to 1 and moves focus to that control.
      /// </summary>
      protected void CheckExtendedTable023( )
      {
         // Clears the dirty flag and sets Gx_BScreen to 1 before the checks, then reapplies the
         // mode-based button rules.
         nIsDirty_3 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // The value must equal "Cuotas", "Primas" or "Comisiones", or be blank after RTrim. For
         // example, "   " passes as blank, but "Otro" is rejected.
         if ( ! ( ( StringUtil.StrCmp(A21TipoPresentacion, "Cuotas") == 0 ) || ( StringUtil.StrCmp(A21TipoPresentacion, "Primas") == 0 ) || ( StringUtil.StrCmp(A21TipoPresentacion, "Comisiones") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A21TipoPresentacion)) ) )
         {
            GX_msglist.addItem("Campo Tipo Presentacion fuera de rango", "OutOfRange", 1, "TIPOPRESENTACION");
            AnyError = 1;
            GX_FocusControl = cmbTipoPresentacion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // An unset date equal to DateTime.MinValue passes, and otherwise the date must be on or
         // after 1753-01-01. So 1752-12-31 fails and 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A14PlanPagoDetalleVencimiento) || ( A14PlanPagoDetalleVencimiento >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GX_msglist.addItem("Campo Fecha vencimiento cuota fuera de rango", "OutOfRange", 1, "PLANPAGODETALLEVENCIMIENTO");
            AnyError = 1;
            GX_FocusControl = edtPlanPagoDetalleVencimiento_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A15PlanPagoDetalleFechaPago) || ( A15PlanPagoDetalleFechaPago >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GX_msglist.addItem("Campo Fecha Pago fuera de rango", "OutOfRange", 1, "PLANPAGODETALLEFECHAPAGO");
            AnyError = 1;
            GX_FocusControl = edtPlanPagoDetalleFechaPago_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A16PolizaVigenciaDesde) || ( A16PolizaVigenciaDesde >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GX_msglist.addItem("Campo Poliza Vigencia Desde fuera de rango", "OutOfRange", 1, "POLIZAVIGENCIADESDE");
            AnyError = 1;
            GX_FocusControl = edtPolizaVigenciaDesde_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A17PolizaVigenciaHasta) || ( A17PolizaVigenciaHasta >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GX_msglist.addItem("Campo Poliza Vigencia Hasta fuera de rango", "OutOfRange", 1, "POLIZAVIGENCIAHASTA");
            AnyError = 1;
            GX_FocusControl = edtPolizaVigenciaHasta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The date-time check uses the same lower bound at midnight, so 1753-01-01 00:00:00
         // itself is accepted.
         if ( ! ( (DateTime.MinValue==A22ConsultaFechaHora) || ( A22ConsultaFechaHora >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Consulta Fecha Hora fuera de rango", "OutOfRange", 1, "CONSULTAFECHAHORA");
            AnyError = 1;
            GX_FocusControl = edtConsultaFechaHora_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The checks do not stop at the first failure, so several messages can build up and focus
         // ends on the last failing control.
         if ( ! ( (DateTime.MinValue==A167FechaPago) || ( A167FechaPago >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GX_msglist.addItem("Campo Fecha Pago fuera de rango", "OutOfRange", 1, "FECHAPAGO");
            AnyError = 1;
            GX_FocusControl = edtFechaPago_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors023( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Tests whether the key in A23PCPlanPagoID exists, using cursor 3, without loading any field
      /// values.
      /// </summary>
      protected void GetKey023( )
      {
         /* Using cursor T00025 */
         pr_default.execute(3, new Object[] {A23PCPlanPagoID});
         // Unlike Load023, this sets RcdFound3 in both cases: 1 when a row exists and 0 when the
         // status is 101.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound3 = 1;
         }
         else
         {
            RcdFound3 = 0;
         }
         // The cursor is closed after the status has been read, so it is not left open between
         // calls.
         pr_default.close(3);
      }
   }
}
