/*
 * Opens the insurance payment-plan entry page and routes each request before any form work
 * happens. INITTRN reads the first request parameter, decides whether the request is a dynamic
 * call, an ajax event, a full ajax event or a plain page load, and stops by setting GxWebError to
 * 1 when IsValidAjaxCall rejects it. For requests that pass, it makes sure a GX_SESSION_ID cookie
 * exists, derives GXKey from it, and sets up controls, metadata, focus and theme. The constructors
 * bind three data stores, either from a fresh context or from one the caller passes in. The fields
 * hold several same-typed copies of each record attribute, null flags, and column arrays for
 * data-store rows.
 */
using System;
using GeneXus.Http;
using Newtonsoft.Json;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pcplanpago : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Tests GxWebError, which INITTRN sets to 1 when a request fails validation; the branch runs
      /// no statements, so the call leaves all state unchanged.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Classifies and validates the incoming request, then prepares session and page state; every
      /// failed validation returns early with GxWebError set, skipping all later steps.
      /// </summary>
      protected void INITTRN( )
      {
         // Runs before any parameter is read, so the request parsing below starts from freshly
         // initialized properties.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw value is kept before decryption because a plain page request restores it at the
         // end of the classification chain.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // For single-page-app requests, JavaScript output stays off while the request type is
         // worked out, and is turned back on after the branches.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // A dynamic call switches to ajax call mode, is validated, and hands the next parameter
         // to dyncall; the return then skips the cookie, control and metadata setup below.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               // Marks the request as failed; the early return leaves the session key, controls
               // and focus unset for this request.
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Any other first parameter is a normal page request, validated with false rather
               // than true as in the ajax branches.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Undoes the decryption from the start, so for a normal request gxfirstwebparm
               // again holds the value exactly as it arrived.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
         // A missing cookie, or one that is empty or all spaces after RTrim, gets a new
         // GX_SESSION_ID holding the encryption key encrypted with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         // GXKey reverses the encryption used when the cookie is created, decrypting the cookie
         // value with the same server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Records whether JavaScript output was on, so it is restored only if it was on before;
         // for example, a single-page-app request with output on has it turned off for
         // init_web_controls and turned back on afterwards, while one with output off stays off.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Page metadata is added only for full page loads, not single-page-app requests; the
         // generator tag is added only when the context exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus C# 16_0_10-142546", 0) ;
            }
            Form.Meta.addItem("description", "PCPlan Pago", 0) ;
         }
         // Clears the redirect location and the return and handled flags on the context before any
         // event for this request is processed.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Puts initial focus on the PCPlanPagoID field; AssignAttri registers the value under the
         // name GX_FocusControl.
         GX_FocusControl = edtPCPlanPagoID_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Starts the request with no recorded form error.
         wbErr = false;
         context.SetDefaultTheme("WorkWithPlusTheme");
         // Where local storage is not supported, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Constructor for top-level use: creates its own context, loads its data stores, and then
      /// binds the three stores this page reads; IsMain is true.
      /// </summary>
      public pcplanpago( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for use inside another object: reuses the caller's context and does not call
      /// LoadDataStores, so the stores must already be present on that context; IsMain is false.
      /// </summary>
      public pcplanpago( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Creates the combo box and two check boxes that back the TipoPresentacion, PolizaRenovacion
      /// and PolizaReaseguroFacultativo fields.
      /// </summary>
      protected override void createObjects( )
      {
         cmbTipoPresentacion = new GXCombobox();
         chkPolizaRenovacion = new GXCheckbox();
         chkPolizaReaseguroFacultativo = new GXCheckbox();
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry point; all work goes through executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the page as dynamic before webExecute runs the request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Each record attribute appears as up to three fields of the same type with Z, A and ZZ
      /// prefixes sharing the number and name, as with Z20EstadoOrden, A20EstadoOrden and
      /// ZZ20EstadoOrden.
      /// </summary>
      private short Z20EstadoOrden ;
      private short Z10PlanPagoCuotas ;
      private short Z78PlanPagoCantidadCuotas ;
      /// <summary>
      /// Stays 0 for an accepted request; INITTRN sets it to 1 when IsValidAjaxCall fails.
      /// </summary>
      private short GxWebError ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A20EstadoOrden ;
      private short A10PlanPagoCuotas ;
      private short A78PlanPagoCantidadCuotas ;
      private short GX_JID ;
      private short RcdFound3 ;
      private short nIsDirty_3 ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private short ZZ20EstadoOrden ;
      private short ZZ10PlanPagoCuotas ;
      private short ZZ78PlanPagoCantidadCuotas ;
      private int trnEnded ;
      /// <summary>
      /// Visibility values for the navigation and select buttons, stored as int per button.
      /// </summary>
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      /// <summary>
      /// One enabled value per entry field, in the same order as the field internal names further
      /// down.
      /// </summary>
      private int edtPCPlanPagoID_Enabled ;
      private int edtCorredorId_Enabled ;
      private int edtSesionId_Enabled ;
      private int edtEstado_Enabled ;
      private int edtEstadoOrden_Enabled ;
      private int edtPlanPagoId_Enabled ;
      private int edtPlanPagoDocumentadoFolio_Enabled ;
      private int edtPolizaNumero_Enabled ;
      private int edtPolizaEndosoNumeros_Enabled ;
      private int edtPlanPagoCuotas_Enabled ;
      private int edtContratanteNombreCompleto_Enabled ;
      private int edtPlanPagoMonto_Enabled ;
      private int edtContratanteRut_Enabled ;
      private int edtPlanPagoDetalleVencimiento_Enabled ;
      private int edtPlanPagoDetalleFechaPago_Enabled ;
      private int edtPolizaVigenciaDesde_Enabled ;
      private int edtPolizaVigenciaHasta_Enabled ;
      private int edtVigenciaPoliza_Enabled ;
      private int edtConsultaFechaHora_Enabled ;
      private int edtPolizaPadre_Enabled ;
      private int edtMonedaPlanPagoCodigo_Enabled ;
      private int edtPlanPagoDetalleValor_Enabled ;
      private int edtPlanPagoCantidadCuotas_Enabled ;
      private int edtCuotasVSTotalCuotas_Enabled ;
      private int edtTesoreriaPagoFolio_Enabled ;
      private int edtTesoreriaPagoFolioComprobante_Enabled ;
      private int edtFacturaFolioTributario_Enabled ;
      private int edtEstadoComprobantePago_Enabled ;
      private int edtFechaPago_Enabled ;
      private int edtFacturaId_Enabled ;
      private int edtDocumentoTributarioCodigo_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Key and reference attributes held as long: plan-record ID, broker, payment plan, treasury
      /// folio and invoice, each with Z, A and ZZ copies.
      /// </summary>
      private long Z23PCPlanPagoID ;
      private long Z4CorredorId ;
      private long Z6PlanPagoId ;
      private long Z127TesoreriaPagoFolio ;
      private long Z96FacturaId ;
      private long A23PCPlanPagoID ;
      private long A4CorredorId ;
      private long A6PlanPagoId ;
      private long A127TesoreriaPagoFolio ;
      private long A96FacturaId ;
      private long ZZ23PCPlanPagoID ;
      private long ZZ4CorredorId ;
      private long ZZ6PlanPagoId ;
      private long ZZ127TesoreriaPagoFolio ;
      private long ZZ96FacturaId ;
      /// <summary>
      /// Amount attributes held as decimal, in Z, A and ZZ copies.
      /// </summary>
      private decimal Z12PlanPagoMonto ;
      private decimal Z77PlanPagoDetalleValor ;
      private decimal A12PlanPagoMonto ;
      private decimal A77PlanPagoDetalleValor ;
      private decimal ZZ12PlanPagoMonto ;
      private decimal ZZ77PlanPagoDetalleValor ;
      private string sPrefix ;
      private string scmdbuf ;
      /// <summary>
      /// Gx_mode and sMode3 are strings; their values are set elsewhere.
      /// </summary>
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode3 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Date and date-time attributes: the query timestamp, instalment due date, payment dates and
      /// policy validity range, each in Z, A and ZZ copies.
      /// </summary>
      private DateTime Z22ConsultaFechaHora ;
      private DateTime A22ConsultaFechaHora ;
      private DateTime ZZ22ConsultaFechaHora ;
      private DateTime Z14PlanPagoDetalleVencimiento ;
      private DateTime Z15PlanPagoDetalleFechaPago ;
      private DateTime Z16PolizaVigenciaDesde ;
      private DateTime Z17PolizaVigenciaHasta ;
      private DateTime Z167FechaPago ;
      private DateTime A14PlanPagoDetalleVencimiento ;
      private DateTime A15PlanPagoDetalleFechaPago ;
      private DateTime A16PolizaVigenciaDesde ;
      private DateTime A17PolizaVigenciaHasta ;
      private DateTime A167FechaPago ;
      private DateTime ZZ14PlanPagoDetalleVencimiento ;
      private DateTime ZZ15PlanPagoDetalleFechaPago ;
      private DateTime ZZ16PolizaVigenciaDesde ;
      private DateTime ZZ17PolizaVigenciaHasta ;
      private DateTime ZZ167FechaPago ;
      private bool Z75PolizaRenovacion ;
      private bool Z157PolizaReaseguroFacultativo ;
      /// <summary>
      /// Set to false in INITTRN before the first request parameter is read.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Null flags: each n-prefixed field sits beside an attribute of the same number, such as
      /// n4CorredorId for A4CorredorId; PCPlanPagoID is the only attribute here without one.
      /// </summary>
      private bool n21TipoPresentacion ;
      private bool A75PolizaRenovacion ;
      private bool n75PolizaRenovacion ;
      private bool A157PolizaReaseguroFacultativo ;
      private bool n157PolizaReaseguroFacultativo ;
      private bool n4CorredorId ;
      private bool n5SesionId ;
      private bool n19Estado ;
      private bool n20EstadoOrden ;
      private bool n6PlanPagoId ;
      private bool n7PlanPagoDocumentadoFolio ;
      private bool n9PolizaEndosoNumeros ;
      private bool n10PlanPagoCuotas ;
      private bool n11ContratanteNombreCompleto ;
      private bool n12PlanPagoMonto ;
      private bool n13ContratanteRut ;
      private bool n14PlanPagoDetalleVencimiento ;
      private bool n15PlanPagoDetalleFechaPago ;
      private bool n16PolizaVigenciaDesde ;
      private bool n17PolizaVigenciaHasta ;
      private bool n18VigenciaPoliza ;
      private bool n22ConsultaFechaHora ;
      private bool n74PolizaPadre ;
      private bool n76MonedaPlanPagoCodigo ;
      private bool n77PlanPagoDetalleValor ;
      private bool n78PlanPagoCantidadCuotas ;
      private bool n79CuotasVSTotalCuotas ;
      private bool n127TesoreriaPagoFolio ;
      private bool n128TesoreriaPagoFolioComprobante ;
      private bool n156FacturaFolioTributario ;
      private bool n160EstadoComprobantePago ;
      private bool n167FechaPago ;
      private bool n96FacturaId ;
      private bool n274DocumentoTributarioCodigo ;
      private bool n8PolizaNumero ;
      private bool Gx_longc ;
      private bool ZZ75PolizaRenovacion ;
      private bool ZZ157PolizaReaseguroFacultativo ;
      /// <summary>
      /// Session key decrypted from the GX_SESSION_ID cookie in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// The first request parameter after decryption and classification; the _bkp copy keeps the
      /// raw value so a normal request can restore it.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Name of the control that receives initial focus, set to the PCPlanPagoID field's internal
      /// name.
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// Each control has an internal name and, for most, a matching Jsonclick string; the internal
      /// names are what focus and attribute assignment refer to.
      /// </summary>
      private string edtPCPlanPagoID_Internalname ;
      private string cmbTipoPresentacion_Internalname ;
      private string divTablemain_Internalname ;
      private string lblTitle_Internalname ;
      private string lblTitle_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private string edtPCPlanPagoID_Jsonclick ;
      private string edtCorredorId_Internalname ;
      private string edtCorredorId_Jsonclick ;
      private string edtSesionId_Internalname ;
      private string cmbTipoPresentacion_Jsonclick ;
      private string edtEstado_Internalname ;
      private string edtEstado_Jsonclick ;
      private string edtEstadoOrden_Internalname ;
      private string edtEstadoOrden_Jsonclick ;
      private string edtPlanPagoId_Internalname ;
      private string edtPlanPagoId_Jsonclick ;
      private string edtPlanPagoDocumentadoFolio_Internalname ;
      private string edtPlanPagoDocumentadoFolio_Jsonclick ;
      private string edtPolizaNumero_Internalname ;
      private string edtPolizaEndosoNumeros_Internalname ;
      private string edtPolizaEndosoNumeros_Jsonclick ;
      private string edtPlanPagoCuotas_Internalname ;
      private string edtPlanPagoCuotas_Jsonclick ;
      private string edtContratanteNombreCompleto_Internalname ;
      private string edtContratanteNombreCompleto_Jsonclick ;
      private string edtPlanPagoMonto_Internalname ;
      private string edtPlanPagoMonto_Jsonclick ;
      private string edtContratanteRut_Internalname ;
      private string edtContratanteRut_Jsonclick ;
      private string edtPlanPagoDetalleVencimiento_Internalname ;
      private string edtPlanPagoDetalleVencimiento_Jsonclick ;
      private string edtPlanPagoDetalleFechaPago_Internalname ;
      private string edtPlanPagoDetalleFechaPago_Jsonclick ;
      private string edtPolizaVigenciaDesde_Internalname ;
      private string edtPolizaVigenciaDesde_Jsonclick ;
      private string edtPolizaVigenciaHasta_Internalname ;
      private string edtPolizaVigenciaHasta_Jsonclick ;
      private string edtVigenciaPoliza_Internalname ;
      private string edtVigenciaPoliza_Jsonclick ;
      private string edtConsultaFechaHora_Internalname ;
      private string edtConsultaFechaHora_Jsonclick ;
      private string edtPolizaPadre_Internalname ;
      private string edtPolizaPadre_Jsonclick ;
      private string chkPolizaRenovacion_Internalname ;
      private string edtMonedaPlanPagoCodigo_Internalname ;
      private string edtMonedaPlanPagoCodigo_Jsonclick ;
      private string edtPlanPagoDetalleValor_Internalname ;
      private string edtPlanPagoDetalleValor_Jsonclick ;
      private string edtPlanPagoCantidadCuotas_Internalname ;
      private string edtPlanPagoCantidadCuotas_Jsonclick ;
      private string edtCuotasVSTotalCuotas_Internalname ;
      private string edtCuotasVSTotalCuotas_Jsonclick ;
      private string edtTesoreriaPagoFolio_Internalname ;
      private string edtTesoreriaPagoFolio_Jsonclick ;
      private string edtTesoreriaPagoFolioComprobante_Internalname ;
      private string edtTesoreriaPagoFolioComprobante_Jsonclick ;
      private string edtFacturaFolioTributario_Internalname ;
      private string edtFacturaFolioTributario_Jsonclick ;
      private string chkPolizaReaseguroFacultativo_Internalname ;
      private string edtEstadoComprobantePago_Internalname ;
      private string edtEstadoComprobantePago_Jsonclick ;
      private string edtFechaPago_Internalname ;
      private string edtFechaPago_Jsonclick ;
      private string edtFacturaId_Internalname ;
      private string edtFacturaId_Jsonclick ;
      private string edtDocumentoTributarioCodigo_Internalname ;
      private string edtDocumentoTributarioCodigo_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      /// <summary>
      /// String attributes in Z, A and ZZ copies, including the policy number, session, state,
      /// folios, contractor name and tax identifier, currency code and tax document code.
      /// </summary>
      private string A8PolizaNumero ;
      private string Z8PolizaNumero ;
      private string ZZ8PolizaNumero ;
      private string Z5SesionId ;
      private string Z21TipoPresentacion ;
      private string Z19Estado ;
      private string Z7PlanPagoDocumentadoFolio ;
      private string Z9PolizaEndosoNumeros ;
      private string Z11ContratanteNombreCompleto ;
      private string Z13ContratanteRut ;
      private string Z18VigenciaPoliza ;
      private string Z74PolizaPadre ;
      private string Z76MonedaPlanPagoCodigo ;
      private string Z79CuotasVSTotalCuotas ;
      private string Z128TesoreriaPagoFolioComprobante ;
      private string Z156FacturaFolioTributario ;
      private string Z160EstadoComprobantePago ;
      private string Z274DocumentoTributarioCodigo ;
      private string A21TipoPresentacion ;
      private string A5SesionId ;
      private string A19Estado ;
      private string A7PlanPagoDocumentadoFolio ;
      private string A9PolizaEndosoNumeros ;
      private string A11ContratanteNombreCompleto ;
      private string A13ContratanteRut ;
      private string A18VigenciaPoliza ;
      private string A74PolizaPadre ;
      private string A76MonedaPlanPagoCodigo ;
      private string A79CuotasVSTotalCuotas ;
      private string A128TesoreriaPagoFolioComprobante ;
      private string A156FacturaFolioTributario ;
      private string A160EstadoComprobantePago ;
      private string A274DocumentoTributarioCodigo ;
      private string ZZ5SesionId ;
      private string ZZ21TipoPresentacion ;
      private string ZZ19Estado ;
      private string ZZ7PlanPagoDocumentadoFolio ;
      private string ZZ9PolizaEndosoNumeros ;
      private string ZZ11ContratanteNombreCompleto ;
      private string ZZ13ContratanteRut ;
      private string ZZ18VigenciaPoliza ;
      private string ZZ74PolizaPadre ;
      private string ZZ76MonedaPlanPagoCodigo ;
      private string ZZ79CuotasVSTotalCuotas ;
      private string ZZ128TesoreriaPagoFolioComprobante ;
      private string ZZ156FacturaFolioTributario ;
      private string ZZ160EstadoComprobantePago ;
      private string ZZ274DocumentoTributarioCodigo ;
      /// <summary>
      /// Data stores bound by name in both constructors.
      /// </summary>
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Controls instantiated in createObjects.
      /// </summary>
      private GXCombobox cmbTipoPresentacion ;
      private GXCheckbox chkPolizaRenovacion ;
      private GXCheckbox chkPolizaReaseguroFacultativo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Column buffers for one data-store row: one typed array per attribute in the same order and
      /// types as the A fields, each nullable column followed by its bool null-flag array.
      /// </summary>
      private long[] T00024_A23PCPlanPagoID ;
      private long[] T00024_A4CorredorId ;
      private bool[] T00024_n4CorredorId ;
      private string[] T00024_A5SesionId ;
      private bool[] T00024_n5SesionId ;
      private string[] T00024_A21TipoPresentacion ;
      private bool[] T00024_n21TipoPresentacion ;
      private string[] T00024_A19Estado ;
      private bool[] T00024_n19Estado ;
      private short[] T00024_A20EstadoOrden ;
      private bool[] T00024_n20EstadoOrden ;
      private long[] T00024_A6PlanPagoId ;
      private bool[] T00024_n6PlanPagoId ;
      private string[] T00024_A7PlanPagoDocumentadoFolio ;
      private bool[] T00024_n7PlanPagoDocumentadoFolio ;
      private string[] T00024_A8PolizaNumero ;
      private bool[] T00024_n8PolizaNumero ;
      private string[] T00024_A9PolizaEndosoNumeros ;
      private bool[] T00024_n9PolizaEndosoNumeros ;
      private short[] T00024_A10PlanPagoCuotas ;
      private bool[] T00024_n10PlanPagoCuotas ;
      private string[] T00024_A11ContratanteNombreCompleto ;
      private bool[] T00024_n11ContratanteNombreCompleto ;
      private decimal[] T00024_A12PlanPagoMonto ;
      private bool[] T00024_n12PlanPagoMonto ;
      private string[] T00024_A13ContratanteRut ;
      private bool[] T00024_n13ContratanteRut ;
      private DateTime[] T00024_A14PlanPagoDetalleVencimiento ;
      private bool[] T00024_n14PlanPagoDetalleVencimiento ;
      private DateTime[] T00024_A15PlanPagoDetalleFechaPago ;
      private bool[] T00024_n15PlanPagoDetalleFechaPago ;
      private DateTime[] T00024_A16PolizaVigenciaDesde ;
      private bool[] T00024_n16PolizaVigenciaDesde ;
      private DateTime[] T00024_A17PolizaVigenciaHasta ;
      private bool[] T00024_n17PolizaVigenciaHasta ;
      private string[] T00024_A18VigenciaPoliza ;
      private bool[] T00024_n18VigenciaPoliza ;
      private DateTime[] T00024_A22ConsultaFechaHora ;
      private bool[] T00024_n22ConsultaFechaHora ;
      private string[] T00024_A74PolizaPadre ;
      private bool[] T00024_n74PolizaPadre ;
      private bool[] T00024_A75PolizaRenovacion ;
      private bool[] T00024_n75PolizaRenovacion ;
      private string[] T00024_A76MonedaPlanPagoCodigo ;
      private bool[] T00024_n76MonedaPlanPagoCodigo ;
      private decimal[] T00024_A77PlanPagoDetalleValor ;
      private bool[] T00024_n77PlanPagoDetalleValor ;
      private short[] T00024_A78PlanPagoCantidadCuotas ;
      private bool[] T00024_n78PlanPagoCantidadCuotas ;
      private string[] T00024_A79CuotasVSTotalCuotas ;
      private bool[] T00024_n79CuotasVSTotalCuotas ;
      private long[] T00024_A127TesoreriaPagoFolio ;
      private bool[] T00024_n127TesoreriaPagoFolio ;
      private string[] T00024_A128TesoreriaPagoFolioComprobante ;
      private bool[] T00024_n128TesoreriaPagoFolioComprobante ;
      private string[] T00024_A156FacturaFolioTributario ;
      private bool[] T00024_n156FacturaFolioTributario ;
      private bool[] T00024_A157PolizaReaseguroFacultativo ;
      private bool[] T00024_n157PolizaReaseguroFacultativo ;
      private string[] T00024_A160EstadoComprobantePago ;
      private bool[] T00024_n160EstadoComprobantePago ;
      private DateTime[] T00024_A167FechaPago ;
      private bool[] T00024_n167FechaPago ;
      private long[] T00024_A96FacturaId ;
      private bool[] T00024_n96FacturaId ;
      private string[] T00024_A274DocumentoTributarioCodigo ;
      private bool[] T00024_n274DocumentoTributarioCodigo ;
      /// <summary>
      /// Providers for the SC3 and SOF stores, alongside pr_default.
      /// </summary>
      private IDataStoreProvider pr_sc3 ;
      private IDataStoreProvider pr_sof ;
      /// <summary>
      /// Holds only the plan-record ID column, unlike the full-row buffers.
      /// </summary>
      private long[] T00025_A23PCPlanPagoID ;
      /// <summary>
      /// A second full-row buffer with the same columns and order as T00024.
      /// </summary>
      private long[] T00023_A23PCPlanPagoID ;
      private long[] T00023_A4CorredorId ;
      private bool[] T00023_n4CorredorId ;
      private string[] T00023_A5SesionId ;
      private bool[] T00023_n5SesionId ;
      private string[] T00023_A21TipoPresentacion ;
      private bool[] T00023_n21TipoPresentacion ;
      private string[] T00023_A19Estado ;
      private bool[] T00023_n19Estado ;
      private short[] T00023_A20EstadoOrden ;
      private bool[] T00023_n20EstadoOrden ;
      private long[] T00023_A6PlanPagoId ;
      private bool[] T00023_n6PlanPagoId ;
      private string[] T00023_A7PlanPagoDocumentadoFolio ;
      private bool[] T00023_n7PlanPagoDocumentadoFolio ;
      private string[] T00023_A8PolizaNumero ;
      private bool[] T00023_n8PolizaNumero ;
      private string[] T00023_A9PolizaEndosoNumeros ;
      private bool[] T00023_n9PolizaEndosoNumeros ;
      private short[] T00023_A10PlanPagoCuotas ;
      private bool[] T00023_n10PlanPagoCuotas ;
      private string[] T00023_A11ContratanteNombreCompleto ;
      private bool[] T00023_n11ContratanteNombreCompleto ;
      private decimal[] T00023_A12PlanPagoMonto ;
      private bool[] T00023_n12PlanPagoMonto ;
      private string[] T00023_A13ContratanteRut ;
      private bool[] T00023_n13ContratanteRut ;
      private DateTime[] T00023_A14PlanPagoDetalleVencimiento ;
      private bool[] T00023_n14PlanPagoDetalleVencimiento ;
      private DateTime[] T00023_A15PlanPagoDetalleFechaPago ;
      private bool[] T00023_n15PlanPagoDetalleFechaPago ;
      private DateTime[] T00023_A16PolizaVigenciaDesde ;
      private bool[] T00023_n16PolizaVigenciaDesde ;
      private DateTime[] T00023_A17PolizaVigenciaHasta ;
      private bool[] T00023_n17PolizaVigenciaHasta ;
      private string[] T00023_A18VigenciaPoliza ;
      private bool[] T00023_n18VigenciaPoliza ;
      private DateTime[] T00023_A22ConsultaFechaHora ;
      private bool[] T00023_n22ConsultaFechaHora ;
      private string[] T00023_A74PolizaPadre ;
      private bool[] T00023_n74PolizaPadre ;
      private bool[] T00023_A75PolizaRenovacion ;
      private bool[] T00023_n75PolizaRenovacion ;
      private string[] T00023_A76MonedaPlanPagoCodigo ;
      private bool[] T00023_n76MonedaPlanPagoCodigo ;
      private decimal[] T00023_A77PlanPagoDetalleValor ;
      private bool[] T00023_n77PlanPagoDetalleValor ;
      private short[] T00023_A78PlanPagoCantidadCuotas ;
      private bool[] T00023_n78PlanPagoCantidadCuotas ;
      private string[] T00023_A79CuotasVSTotalCuotas ;
      private bool[] T00023_n79CuotasVSTotalCuotas ;
      private long[] T00023_A127TesoreriaPagoFolio ;
      private bool[] T00023_n127TesoreriaPagoFolio ;
      private string[] T00023_A128TesoreriaPagoFolioComprobante ;
      private bool[] T00023_n128TesoreriaPagoFolioComprobante ;
      private string[] T00023_A156FacturaFolioTributario ;
      private bool[] T00023_n156FacturaFolioTributario ;
      private bool[] T00023_A157PolizaReaseguroFacultativo ;
      private bool[] T00023_n157PolizaReaseguroFacultativo ;
      private string[] T00023_A160EstadoComprobantePago ;
      private bool[] T00023_n160EstadoComprobantePago ;
      private DateTime[] T00023_A167FechaPago ;
      private bool[] T00023_n167FechaPago ;
      private long[] T00023_A96FacturaId ;
      private bool[] T00023_n96FacturaId ;
      private string[] T00023_A274DocumentoTributarioCodigo ;
      private bool[] T00023_n274DocumentoTributarioCodigo ;
      /// <summary>
      /// Two more buffers that hold only the plan-record ID column.
      /// </summary>
      private long[] T00026_A23PCPlanPagoID ;
      private long[] T00027_A23PCPlanPagoID ;
      /// <summary>
      /// A third full-row buffer, matching T00024 and T00023 column for column.
      /// </summary>
      private long[] T00022_A23PCPlanPagoID ;
      private long[] T00022_A4CorredorId ;
      private bool[] T00022_n4CorredorId ;
      private string[] T00022_A5SesionId ;
      private bool[] T00022_n5SesionId ;
      private string[] T00022_A21TipoPresentacion ;
      private bool[] T00022_n21TipoPresentacion ;
      private string[] T00022_A19Estado ;
      private bool[] T00022_n19Estado ;
      private short[] T00022_A20EstadoOrden ;
      private bool[] T00022_n20EstadoOrden ;
      private long[] T00022_A6PlanPagoId ;
      private bool[] T00022_n6PlanPagoId ;
      private string[] T00022_A7PlanPagoDocumentadoFolio ;
      private bool[] T00022_n7PlanPagoDocumentadoFolio ;
      private string[] T00022_A8PolizaNumero ;
      private bool[] T00022_n8PolizaNumero ;
      private string[] T00022_A9PolizaEndosoNumeros ;
      private bool[] T00022_n9PolizaEndosoNumeros ;
      private short[] T00022_A10PlanPagoCuotas ;
      private bool[] T00022_n10PlanPagoCuotas ;
      private string[] T00022_A11ContratanteNombreCompleto ;
      private bool[] T00022_n11ContratanteNombreCompleto ;
      private decimal[] T00022_A12PlanPagoMonto ;
      private bool[] T00022_n12PlanPagoMonto ;
      private string[] T00022_A13ContratanteRut ;
      private bool[] T00022_n13ContratanteRut ;
      private DateTime[] T00022_A14PlanPagoDetalleVencimiento ;
      private bool[] T00022_n14PlanPagoDetalleVencimiento ;
      private DateTime[] T00022_A15PlanPagoDetalleFechaPago ;
      private bool[] T00022_n15PlanPagoDetalleFechaPago ;
      private DateTime[] T00022_A16PolizaVigenciaDesde ;
      private bool[] T00022_n16PolizaVigenciaDesde ;
      private DateTime[] T00022_A17PolizaVigenciaHasta ;
      private bool[] T00022_n17PolizaVigenciaHasta ;
      private string[] T00022_A18VigenciaPoliza ;
      private bool[] T00022_n18VigenciaPoliza ;
      private DateTime[] T00022_A22ConsultaFechaHora ;
      private bool[] T00022_n22ConsultaFechaHora ;
      private string[] T00022_A74PolizaPadre ;
      private bool[] T00022_n74PolizaPadre ;
      private bool[] T00022_A75PolizaRenovacion ;
      private bool[] T00022_n75PolizaRenovacion ;
      private string[] T00022_A76MonedaPlanPagoCodigo ;
      private bool[] T00022_n76MonedaPlanPagoCodigo ;
      private decimal[] T00022_A77PlanPagoDetalleValor ;
      private bool[] T00022_n77PlanPagoDetalleValor ;
      private short[] T00022_A78PlanPagoCantidadCuotas ;
      private bool[] T00022_n78PlanPagoCantidadCuotas ;
      private string[] T00022_A79CuotasVSTotalCuotas ;
      private bool[] T00022_n79CuotasVSTotalCuotas ;
      private long[] T00022_A127TesoreriaPagoFolio ;
      private bool[] T00022_n127TesoreriaPagoFolio ;
      private string[] T00022_A128TesoreriaPagoFolioComprobante ;
      private bool[] T00022_n128TesoreriaPagoFolioComprobante ;
      private string[] T00022_A156FacturaFolioTributario ;
      private bool[] T00022_n156FacturaFolioTributario ;
      private bool[] T00022_A157PolizaReaseguroFacultativo ;
      private bool[] T00022_n157PolizaReaseguroFacultativo ;
      private string[] T00022_A160EstadoComprobantePago ;
      private bool[] T00022_n160EstadoComprobantePago ;
      private DateTime[] T00022_A167FechaPago ;
      private bool[] T00022_n167FechaPago ;
      private long[] T00022_A96FacturaId ;
      private bool[] T00022_n96FacturaId ;
      private string[] T00022_A274DocumentoTributarioCodigo ;
      private bool[] T00022_n274DocumentoTributarioCodigo ;
      /// <summary>
      /// Two further ID-only buffers, each holding just the plan-record ID column.
      /// </summary>
      private long[] T00028_A23PCPlanPagoID ;
      private long[] T000211_A23PCPlanPagoID ;
      /// <summary>
      /// Web form whose Meta collection receives the description and generator tags in INITTRN.
      /// </summary>
      private GXWebForm Form ;
   }

}
