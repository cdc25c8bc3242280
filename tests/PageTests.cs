// Tests of what a user does on the page, through the started server, and of the checks that it
// rests on. The tests share table PCPlanPago, so they run one after another (one class); the
// records that they add stay in it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace PCPlanPago.Tests {
   /// <summary>
   /// Every test drives the page through Browser and checks the database through Table, and each
   /// test adds its own records. So no assertion may assume that the table is empty or counts an
   /// exact total; each one compares counts taken before and after, or queries by the keys that the
   /// test itself added.
   /// </summary>
   public class PageTests
   {
      /// <summary>
      /// Holds the ids of all the data controls the form is expected to render, including the key
      /// PCPLANPAGOID. The empty-form test reads each of them.
      /// </summary>
      static readonly string[] Controls = { "PCPLANPAGOID", "CORREDORID", "SESIONID", "TIPOPRESENTACION", "ESTADO", "ESTADOORDEN", "PLANPAGOID", "PLANPAGODOCUMENTADOFOLIO", "POLIZANUMERO", "POLIZAENDOSONUMEROS", "PLANPAGOCUOTAS", "CONTRATANTENOMBRECOMPLETO", "PLANPAGOMONTO", "CONTRATANTERUT", "PLANPAGODETALLEVENCIMIENTO", "PLANPAGODETALLEFECHAPAGO", "POLIZAVIGENCIADESDE", "POLIZAVIGENCIAHASTA", "VIGENCIAPOLIZA", "CONSULTAFECHAHORA", "POLIZAPADRE", "POLIZARENOVACION", "MONEDAPLANPAGOCODIGO", "PLANPAGODETALLEVALOR", "PLANPAGOCANTIDADCUOTAS", "CUOTASVSTOTALCUOTAS", "TESORERIAPAGOFOLIO", "TESORERIAPAGOFOLIOCOMPROBANTE", "FACTURAFOLIOTRIBUTARIO", "POLIZAREASEGUROFACULTATIVO", "ESTADOCOMPROBANTEPAGO", "FECHAPAGO", "FACTURAID", "DOCUMENTOTRIBUTARIOCODIGO" } ;

      /// <summary>
      /// Holds field name and value pairs, which Press takes after the event name. The values use
      /// the input formats the page accepts: a thousands comma in the amount, dd/MM/yyyy dates, a
      /// time with milliseconds, "true" for the boolean, and a two-digit year in FECHAPAGO.
      /// </summary>
      static readonly string[] GoodRecord = { "CORREDORID", "12", "SESIONID", "S-1", "TIPOPRESENTACION", "Primas", "PLANPAGOMONTO", "1,234.50", "PLANPAGODETALLEVENCIMIENTO", "05/03/2024", "CONSULTAFECHAHORA", "05/03/2024 10:11:12.345", "POLIZARENOVACION", "true", "FECHAPAGO", "01/02/24" } ;

      /// <summary>
      /// Gives a fresh Browser that has already fetched the page with no query, so it holds the
      /// empty insert form and its session cookie.
      /// </summary>
      static Browser Opened( )
      {
         Browser browser = new Browser( ) ;
         browser.Get( ) ;
         return browser ;
      }

      /// <summary>
      /// Opens the page and sends the ELSCR. event with the key typed into PCPLANPAGOID. That is
      /// how the tests bring an existing record into update mode.
      /// </summary>
      static Browser Loaded( long key )
      {
         Browser browser = Opened( ) ;
         browser.Press( "ELSCR.", "PCPLANPAGOID", key.ToString( ) ) ;
         return browser ;
      }

      [Fact]
      public void OpeningThePageShowsTheEmptyFormInInsertMode( )
      {
         Browser browser = Opened( ) ;
         Assert.Contains( "<title>PCPlan Pago</title>", browser.Html ) ;
         Assert.Contains( "<meta name=\"description\" content=\"PCPlan Pago\"/>", browser.Html ) ;
         // Assert.All fails only if reading one of the ids throws, so this checks that every
         // control is present, not what it holds.
         Assert.All( Controls, id => browser.Value( id ) ) ;
         // The regex collects every option value on the whole page in document order. The check
         // therefore also fails if any other select adds options or if these three change order.
         Assert.Equal( new[] { "Cuotas", "Primas", "Comisiones" }, System.Text.RegularExpressions.Regex.Matches( browser.Html, "<option value=\"(\\w+)\"" ).Cast<System.Text.RegularExpressions.Match>( ).Select( m => m.Groups[1].Value ) ) ;
         Assert.Contains( "type=\"checkbox\" id=\"POLIZAREASEGUROFACULTATIVO\"", browser.Html ) ;
         Assert.Contains( "id=\"BTN_DELETE\" name=\"_EventName\" value=\"EDELETE.\" disabled", browser.Html ) ;
         Assert.Contains( "id=\"BTN_ENTER\" name=\"_EventName\" value=\"EENTER.\">", browser.Html ) ;
         Assert.Equal( "INS", browser.Value( "Mode" ) ) ;
         // The session cookie set by this first GET is the one the Ajax calls require; the last
         // test posts without a real one.
         Assert.NotNull( browser.Cookies.GetCookies( new Uri( Browser.Url ) )["GX_SESSION_ID"] ) ;
      }

      [Fact]
      public void TheViewerShowsOneRecordReadOnly( )
      {
         long key = Table.Add( "Viewer", 10.5m ) ;
         Browser browser = new Browser( ) ;
         browser.Get( "?viewer," + key ) ;
         Assert.Equal( "Viewer", browser.Value( "CONTRATANTENOMBRECOMPLETO" ) ) ;
         Assert.Equal( "10.50", browser.Value( "PLANPAGOMONTO" ) ) ;
         Assert.Equal( "05/03/2024", browser.Value( "PLANPAGODETALLEVENCIMIENTO" ) ) ;
         Assert.Equal( "DSP", browser.Value( "Mode" ) ) ;
         // In viewer mode the controls are rendered disabled and the page has no buttons at all.
         Assert.Contains( "id=\"CORREDORID\" name=\"CORREDORID\" value=\"0\" disabled", browser.Html ) ;
         Assert.DoesNotContain( "<button", browser.Html ) ;
         // Key 999999 is assumed not to exist in the table.
         browser.Get( "?viewer,999999" ) ;
         Assert.Contains( "No existe un registro con esa clave", browser.Messages( ) ) ;
      }

      [Fact]
      public void ConfirmInInsertModeAddsARecord( )
      {
         long before = Table.Count( ) ;
         Browser browser = Opened( ) ;
         browser.Press( "EENTER.", GoodRecord ) ;
         Assert.Contains( "Los datos fueron agregados", browser.Messages( ) ) ;
         // After a successful insert the form is reset, with key 0 and empty text fields, and
         // stays ready for another insert.
         Assert.Equal( "0", browser.Value( "PCPLANPAGOID" ) ) ;
         Assert.Equal( "", browser.Value( "SESIONID" ) ) ;
         // Pressing Enter from the reset form adds a second record with only the name set, which
         // is why the count rises by two.
         browser.Press( "EENTER.", "CONTRATANTENOMBRECOMPLETO", "Second" ) ;
         Assert.Equal( before + 2, Table.Count( ) ) ;
         // The first record is found by the stored forms of the typed values. "1,234.50" is stored
         // as 1234.50, "true" as a true flag, and "01/02/24" as 2024-02-01, which shows the
         // two-digit year is read day first. Estado was never posted, so it is null. max picks
         // this run's row, since earlier runs leave rows with the same values.
         long key = (long)Table.Scalar( "SELECT max(PCPlanPagoID) FROM PCPlanPago WHERE SesionId = 'S-1' AND PlanPagoMonto = 1234.50 AND PolizaRenovacion AND FechaPago = '2024-02-01' AND ConsultaFechaHora = '2024-03-05 10:11:12.345' AND Estado IS NULL" ) ;
         // Only the second insert can have a larger key, because the tests run one after another.
         Assert.Equal( "Second", Table.Scalar( "SELECT ContratanteNombreCompleto FROM PCPlanPago WHERE PCPlanPagoID > @p0", key ) ) ;
      }

      [Fact]
      public void ConfirmRefusesBadInputAndAddsNothing( )
      {
         long before = Table.Count( ) ;
         Browser browser = Opened( ) ;
         Dictionary<string, string> form = browser.Fields( ) ;
         // Each case gives a field, a bad value for it, and the message that must appear.
         string[][] cases = {
            new[] { "CORREDORID", "abc", "Valor numérico no válido" },
            new[] { "PLANPAGODETALLEFECHAPAGO", "31/02/2024", "Fecha no válida en el campo Fecha Pago" },
            new[] { "CONSULTAFECHAHORA", "05/03/2024 25:00", "Fecha y hora no válidas en el campo Consulta Fecha Hora" },
            new[] { "TIPOPRESENTACION", "Otro", "Campo Tipo Presentacion fuera de rango" },
            new[] { "POLIZAVIGENCIADESDE", "01/01/1700", "Campo Poliza Vigencia Desde fuera de rango" },
         } ;
         foreach ( string[] bad in cases )
         {
            browser.Html = "" ;
            // Every post starts from a copy of the untouched form, so exactly one field is bad per
            // case.
            Dictionary<string, string> post = new Dictionary<string, string>( form ) { [bad[0]] = bad[1], ["_EventName"] = "EENTER." } ;
            browser.Post( "", post ) ;
            Assert.Contains( bad[2], browser.Messages( ) ) ;
         }
         // None of the refused posts may have written a row.
         Assert.Equal( before, Table.Count( ) ) ;
      }

      [Fact]
      public void TypingAKeyLoadsThatRecordForEditing( )
      {
         long key = Table.Add( "Load", 7m ) ;
         Browser browser = Loaded( key ) ;
         Assert.Equal( "Load", browser.Value( "CONTRATANTENOMBRECOMPLETO" ) ) ;
         Assert.Equal( "UPD", browser.Value( "Mode" ) ) ;
         // The loaded values are also kept in hidden fields, here the key and the amount as
         // "7.00".
         Assert.Equal( key.ToString( ), browser.Value( "Z23PCPlanPagoID" ) ) ;
         Assert.Equal( "7.00", browser.Value( "Z12PlanPagoMonto" ) ) ;
         Assert.Contains( "value=\"EDELETE.\">", browser.Html ) ;
         // Pressing Enter in insert mode with an existing key loads that record instead of adding
         // a duplicate.
         Browser confirmed = Opened( ) ;
         confirmed.Press( "EENTER.", "PCPLANPAGOID", key.ToString( ) ) ;
         Assert.Equal( "Load", confirmed.Value( "CONTRATANTENOMBRECOMPLETO" ) ) ;
         Assert.Equal( "UPD", confirmed.Value( "Mode" ) ) ;
      }

      [Fact]
      public void ConfirmInUpdateModeChangesTheRecord( )
      {
         long key = Table.Add( "Before", 1m ) ;
         Browser browser = Loaded( key ) ;
         // Several fields change in one post; the amount has three decimals.
         browser.Press( "EENTER.", "CONTRATANTENOMBRECOMPLETO", "After", "ESTADOORDEN", "4", "PLANPAGOMONTO", "2.125" ) ;
         Assert.Contains( "Los datos fueron actualizados", browser.Messages( ) ) ;
         // 2.125 comes back as 2.13, so the amount is kept with two decimals and this midpoint
         // rounds up rather than to the even 2.12.
         Assert.Equal( "2.13", browser.Value( "PLANPAGOMONTO" ) ) ;
         Assert.Equal( "After", Table.Scalar( "SELECT ContratanteNombreCompleto FROM PCPlanPago WHERE PCPlanPagoID = @p0", key ) ) ;
         // The same page can be confirmed again without reloading, and EstadoOrden is read back as
         // a short.
         browser.Press( "EENTER.", "ESTADOORDEN", "5" ) ;
         Assert.Equal( (short)5, Table.Scalar( "SELECT EstadoOrden FROM PCPlanPago WHERE PCPlanPagoID = @p0", key ) ) ;
      }

      [Fact]
      public void ConfirmRefusesARecordChangedOrDeletedSinceItWasLoaded( )
      {
         long key = Table.Add( "Mine", 1m ) ;
         Browser browser = Loaded( key ) ;
         // The page was loaded with amount 1, and the row now holds 2, so the page's loaded values
         // no longer match the row.
         Table.Scalar( "UPDATE PCPlanPago SET PlanPagoMonto = 2 WHERE PCPlanPagoID = @p0", key ) ;
         browser.Press( "EENTER.", "CONTRATANTENOMBRECOMPLETO", "Lost" ) ;
         Assert.Contains( "Otro usuario modificó el registro de PCPlan Pago; vuelva a cargarlo", browser.Messages( ) ) ;
         Assert.Equal( "Mine", Table.Scalar( "SELECT ContratanteNombreCompleto FROM PCPlanPago WHERE PCPlanPagoID = @p0", key ) ) ;
         // The same check is repeated for delete: the page is put in delete mode, and then the row
         // is removed before the confirmation.
         browser = Loaded( key ) ;
         browser.Press( "EDELETE." ) ;
         Table.Scalar( "DELETE FROM PCPlanPago WHERE PCPlanPagoID = @p0", key ) ;
         browser.Press( "EENTER." ) ;
         Assert.Contains( "No existe un registro con esa clave", browser.Messages( ) ) ;
      }

      [Fact]
      public void DeleteThenConfirmDeletesTheRecord( )
      {
         long key = Table.Add( "Gone", 1m ) ;
         Browser browser = Loaded( key ) ;
         browser.Press( "EDELETE." ) ;
         Assert.Equal( "DLT", browser.Value( "Mode" ) ) ;
         Assert.Contains( "Confirme la eliminación de los datos", browser.Messages( ) ) ;
         browser.Press( "EENTER." ) ;
         Assert.Contains( "Los datos fueron eliminados", browser.Messages( ) ) ;
         Assert.Equal( "INS", browser.Value( "Mode" ) ) ;
         Assert.Equal( 0L, Table.Scalar( "SELECT count(*) FROM PCPlanPago WHERE PCPlanPagoID = @p0", key ) ) ;
         // After the delete the page is back in insert mode, so a plain Enter adds a new record.
         browser.Press( "EENTER.", "CONTRATANTENOMBRECOMPLETO", "After delete" ) ;
         Assert.Contains( "Los datos fueron agregados", browser.Messages( ) ) ;
      }

      [Fact]
      public void FirstPreviousNextAndLastWalkTheRecordsInKeyOrder( )
      {
         // The three records are added in this order, so their keys are expected to increase in
         // the same order.
         long[] keys = { Table.Add( "One", 1m ), Table.Add( "Two", 2m ), Table.Add( "Three", 3m ) } ;
         Browser browser = Loaded( keys[0] ) ;
         browser.Press( "ENEXT." ) ;
         Assert.Equal( "Two", browser.Value( "CONTRATANTENOMBRECOMPLETO" ) ) ;
         browser.Press( "ENEXT." ) ;
         // The third ENEXT. goes past the last record, which leaves the page showing Three with a
         // message.
         browser.Press( "ENEXT." ) ;
         Assert.Contains( "No hay más registros", browser.Messages( ) ) ;
         Assert.Equal( keys[2].ToString( ), browser.Value( "PCPLANPAGOID" ) ) ;
         Assert.Equal( "Three", browser.Value( "CONTRATANTENOMBRECOMPLETO" ) ) ;
         browser.Press( "EPREVIOUS." ) ;
         Assert.Equal( "Two", browser.Value( "CONTRATANTENOMBRECOMPLETO" ) ) ;
         browser.Press( "EFIRST." ) ;
         // EFIRST. moves to the smallest key in the whole table, which may belong to a record from
         // another test, so the expected key is queried rather than taken from keys.
         Assert.Equal( Table.Scalar( "SELECT min(PCPlanPagoID) FROM PCPlanPago" ).ToString( ), browser.Value( "PCPLANPAGOID" ) ) ;
         browser.Press( "ELAST." ) ;
         // ELAST. lands on Three only while keys[2] is the largest key in the table.
         Assert.Equal( "Three", browser.Value( "CONTRATANTENOMBRECOMPLETO" ) ) ;
         Assert.Equal( "UPD", browser.Value( "Mode" ) ) ;
      }

      [Fact]
      public void SelectListsTheRecordsAndLoadsTheOneChosen( )
      {
         long[] keys = { Table.Add( "Select one", 1m ), Table.Add( "Select two", 2m ), Table.Add( "Select three", 3m ) } ;
         Browser browser = Opened( ) ;
         browser.Press( "ESELECT." ) ;
         // The list shows each key as a button whose value and text are both the key.
         Assert.All( keys, key => Assert.Contains( "value=\"" + key + "\">" + key + "</button>", browser.Html ) ) ;
         // The list page posts ELSCR., so sending its fields with a chosen key loads that record.
         Assert.Equal( "ELSCR.", browser.Value( "_EventName" ) ) ;
         Dictionary<string, string> choice = browser.Fields( ) ;
         choice["PCPLANPAGOID"] = keys[1].ToString( ) ;
         browser.Post( "", choice ) ;
         Assert.Equal( "Select two", browser.Value( "CONTRATANTENOMBRECOMPLETO" ) ) ;
         Assert.Equal( "UPD", browser.Value( "Mode" ) ) ;
      }

      [Fact]
      public void AjaxEventsAnswerJsonAndTheDynamicCallRunsAPage( )
      {
         long key = Table.Add( "Ajax", 3.25m ) ;
         Browser browser = Opened( ) ;
         // The validation event answers with JSON, not HTML. It returns the loaded fields under
         // oparms, the mode under attris, control properties under props, and hidden values under
         // hiddens.
         JObject answer = JObject.Parse( browser.Post( "?gxajaxEvt,VALID_PCPLANPAGOID", new Dictionary<string, string> { { "PCPLANPAGOID", key.ToString( ) } } ) ) ;
         Assert.Equal( "Ajax", (string)answer["oparms"]["A11ContratanteNombreCompleto"] ) ;
         Assert.Equal( 3.25m, (decimal)answer["oparms"]["A12PlanPagoMonto"] ) ;
         Assert.Equal( "UPD", (string)answer["attris"]["Gx_mode"] ) ;
         Assert.Equal( "1", (string)answer["props"]["BTN_DELETE"]["Enabled"] ) ;
         Assert.Equal( key.ToString( ), (string)answer["hiddens"]["Z23PCPlanPagoID"] ) ;
         // A single field is posted. A date below the allowed range comes back as the first
         // message of the first group.
         answer = JObject.Parse( browser.Post( "?gxajaxEvt,VALID_PLANPAGODETALLEVENCIMIENTO", new Dictionary<string, string> { { "PLANPAGODETALLEVENCIMIENTO", "01/01/1700" } } ) ) ;
         Assert.Equal( "Campo Fecha vencimiento cuota fuera de rango", (string)answer["messages"][0][0] ) ;
         long before = Table.Count( ) ;
         // The form is taken from a second, fresh page but posted through browser, whose session
         // cookie is valid. The full Ajax Enter adds one record.
         Dictionary<string, string> form = Opened( ).Fields( ) ;
         form["CONTRATANTENOMBRECOMPLETO"] = "Full ajax" ;
         answer = JObject.Parse( browser.Post( "?gxfullajaxEvt,ENTER", form ) ) ;
         Assert.Equal( "Los datos fueron agregados", (string)answer["messages"][0][0] ) ;
         Assert.Equal( before + 1, Table.Count( ) ) ;
         // dyncall with the page's name returns that page's HTML, and an unknown name gives 404.
         Assert.Contains( "<title>PCPlan Pago</title>", browser.Get( "?dyncall,pcplanpago" ) ) ;
         browser.Get( "?dyncall,nothing" ) ;
         Assert.Equal( HttpStatusCode.NotFound, browser.Status ) ;
      }

      [Fact]
      public void AjaxCallsWithoutTheSessionCookieAreRefused( )
      {
         long before = Table.Count( ) ;
         Dictionary<string, string> form = Opened( ).Fields( ) ;
         Browser stranger = new Browser( ) ;
         // The cookie has the right name but a made-up value.
         stranger.Cookies.Add( new Uri( Browser.Url ), new Cookie( "GX_SESSION_ID", "forged" ) ) ;
         foreach ( string call in new[] { "?gxfullajaxEvt,ENTER", "?gxajaxEvt,VALID_PCPLANPAGOID", "?dyncall,pcplanpago" } )
         {
            // Every kind of Ajax and dynamic call answers with an empty body and 403, and the
            // count check below shows that nothing was written.
            Assert.Equal( "", stranger.Post( call, form ) ) ;
            Assert.Equal( HttpStatusCode.Forbidden, stranger.Status ) ;
         }
         Assert.Equal( before, Table.Count( ) ) ;
      }
   }
}
