/*
 * Stand-in for the runtime's HTML writers (GxWebStd) and web form (GXWebForm), written for this
 * project from the page's calls: plain HTML controls, each button a submit button that posts
 * _EventName, so the page needs no script.
 */
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Http {
   public static class GxWebStd
   {
      /// <summary>A hidden field of the form; in an ajax event, a value of the answer.</summary>
      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.AjaxResponse["hiddens"][name] = value ;
         }
         context.WriteHtmlText( "<input type=\"hidden\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode( value ) + "\"/>" ) ;
      }

      public static void gx_single_line_edit( IGxContext context, string name, string value, string label, int enabled )
      {
         Field( context, name, label, "<input type=\"text\" id=\"" + name + "\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode( value ) + "\"" + Disabled( enabled ) + "/>" ) ;
      }

      public static void gx_combobox_ctrl1( IGxContext context, GXCombobox combo, string name, string value, string label, int enabled )
      {
         StringBuilder html = new StringBuilder( "<select id=\"" + name + "\" name=\"" + name + "\"" + Disabled( enabled ) + ">" ) ;
         foreach ( string[] item in combo.Items )
         {
            html.Append( "<option value=\"" + HttpUtility.HtmlAttributeEncode( item[0] ) + "\"" + ( item[0] == value ? " selected" : "" ) + ">" + HttpUtility.HtmlEncode( item[1] ) + "</option>" ) ;
         }
         Field( context, name, label, html + "</select>" ) ;
      }

      public static void gx_checkbox_ctrl( IGxContext context, string name, bool value, string label, int enabled )
      {
         Field( context, name, label, "<input type=\"checkbox\" id=\"" + name + "\" name=\"" + name + "\" value=\"true\"" + ( value ? " checked" : "" ) + Disabled( enabled ) + "/>" ) ;
      }

      /// <summary>A submit button that posts _EventName=eventName; nothing when not visible.</summary>
      public static void gx_button_ctrl( IGxContext context, string name, string caption, string eventName, int visible, int enabled )
      {
         if ( visible != 0 )
         {
            context.WriteHtmlText( "<button type=\"submit\" id=\"" + name + "\" name=\"_EventName\" value=\"" + eventName + "\"" + Disabled( enabled ) + ">" + HttpUtility.HtmlEncode( caption ) + "</button>" ) ;
         }
      }

      /// <summary>The messages of the request that are about no control; the others stand
      /// beside their control.</summary>
      public static void gx_msg_list( IGxContext context )
      {
         context.WriteHtmlText( Messages( context, "" ) ) ;
      }

      static string Messages( IGxContext context, string attribute )
      {
         StringBuilder html = new StringBuilder( ) ;
         foreach ( string[] item in context.GX_msglist.Items.FindAll( item => item[3] == attribute ) )
         {
            html.Append( "<div class=\"" + ( item[2] == "1" ? "gx-error-message" : "gx-info-message" ) + "\" data-att=\"" + attribute + "\">" + HttpUtility.HtmlEncode( item[0] ) + "</div>" ) ;
         }
         return html.ToString( ) ;
      }

      static void Field( IGxContext context, string name, string label, string control )
      {
         context.WriteHtmlText( "<div><label for=\"" + name + "\">" + HttpUtility.HtmlEncode( label ) + "</label> " + control + Messages( context, name ) + "</div>" ) ;
      }

      static string Disabled( int enabled )
      {
         return enabled == 0 ? " disabled" : "" ;
      }
   }

   public class GXWebForm
   {
      public readonly MetaList Meta = new MetaList( ) ;
      public readonly ScriptList Jscriptsrc = new ScriptList( ) ;
      public string Internalname ;
      public string Headerrawhtml ;
      public string Background ;
      public string Caption ;
      public int Textcolor ;
      public int Backcolor ;

      /// <summary>The meta tags of the page's head.</summary>
      public class MetaList : List<string[]>
      {
         public void addItem( string name, string content, int type )
         {
            Add( new string[] { name, content } ) ;
         }

         public override string ToString( )
         {
            StringBuilder html = new StringBuilder( ) ;
            foreach ( string[] item in this )
            {
               html.Append( "<meta name=\"" + HttpUtility.HtmlAttributeEncode( item[0] ) + "\" content=\"" + HttpUtility.HtmlAttributeEncode( item[1] ) + "\"/>" ) ;
            }
            return html.ToString( ) ;
         }
      }

      /// <summary>The scripts of the form, numbered from 1.</summary>
      public class ScriptList : List<string>
      {
         public object Item( int index )
         {
            return this[index - 1] ;
         }
      }
   }
}
