/*
 * Stand-in for the runtime's combo box and check box (GXCombobox, GXCheckbox), written for this
 * project from the page's calls; GxWebStd writes them as HTML.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GeneXus.WebControls {
   public class GXCombobox
   {
      public readonly List<string[]> Items = new List<string[]>( ) ;
      public string Name ;
      public string WebTags ;
      public string CurrentValue = "" ;
      public int Enabled ;

      public int ItemCount
      {
         get { return Items.Count ; }
      }

      public void addItem( string value, string text, int order )
      {
         Items.Add( new string[] { value, text } ) ;
      }

      /// <summary>The value where the list holds it, else the list's first value.</summary>
      public string getValidValue( string value )
      {
         return Items.Exists( item => item[0] == value ) ? value : Items[0][0] ;
      }

      /// <summary>The items as a JSON list of [value, text] pairs.</summary>
      public string ToJavascriptSource( )
      {
         return JsonConvert.SerializeObject( Items ) ;
      }
   }

   public class GXCheckbox
   {
      public string Name ;
      public string WebTags ;
      public string Caption ;
      public string CheckedValue ;
      public int Enabled ;
   }
}
