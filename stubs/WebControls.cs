// Stand-in for the missing runtime: the form, the panel user control, the check
// box and the HTML of the controls a transaction form draws. A button posts the form with its event
// in _EventName; an edit with a check posts the check's event when its value changes.
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXWebForm
   {
      public string Caption = "";
   }

   public class GXCheckbox
   {
      public string Name = "", WebTags = "", Caption = "", CheckedValue = "";
      public int Enabled = 1;
   }

   /* Draws the panel's frame and title; the page draws its content, then closes it. */
   public class GXUserControl
   {
      readonly GXProperties properties = new GXProperties( );

      public void SetProperty( string name, string value ) => properties.Add( name, value );

      public void Render( GxContext context, string type, string internalName, string containerName )
      {
         context.WriteHtmlText( "<div id=\"" + containerName + "\" class=\"" + GxWebStd.Enc( properties.Get( "Cls" ) ) + "\" data-gx-control=\"" + type + "\">" );
         context.WriteHtmlText( "<div id=\"" + internalName + "_Title\" class=\"PanelTitle\">" + GxWebStd.Enc( properties.Get( "Title" ) ) + "</div>" );
      }
   }

   public static class GxWebStd
   {
      public static string Enc( string s ) => ( s ?? "" ).Replace( "&", "&amp;" ).Replace( "<", "&lt;" ).Replace( ">", "&gt;" ).Replace( "\"", "&quot;" );

      static string PostEvent( string evt ) => "this.form._EventName.value='" + evt.Replace( "'", "\\'" ) + "';";

      public static void gx_hidden_field( GxContext context, string name, string value )
      {
         context.WriteHtmlText( "<input type=\"hidden\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + Enc( value ) + "\"/>" );
      }

      /* A disabled edit is read-only, so that its value still posts. */
      public static void gx_single_line_edit( GxContext context, string name, string caption, string value, int enabled, string validEvent )
      {
         context.WriteHtmlText( "<div class=\"form-group\"><label for=\"" + name + "\">" + Enc( caption ) + "</label><input type=\"text\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + Enc( value ) + "\"" + ( enabled == 0 ? " readonly=\"readonly\" class=\"Readonly\"" : "" ) + ( validEvent.Length > 0 ? " onchange=\"" + PostEvent( validEvent ) + "this.form.submit();\"" : "" ) + "/></div>" );
      }

      /* A disabled box cannot be changed but still posts. */
      public static void gx_checkbox_ctrl( GxContext context, GXCheckbox chk, string name, string caption, bool value )
      {
         context.WriteHtmlText( "<div class=\"form-group\"><label for=\"" + name + "\">" + Enc( caption ) + "</label><input type=\"checkbox\" name=\"" + name + "\" id=\"" + name + "\" value=\"true\"" + ( value ? " checked=\"checked\"" : "" ) + ( chk.Enabled == 0 ? " onclick=\"return false;\" class=\"Readonly\"" : "" ) + "/></div>" );
      }

      public static void gx_button_ctrl( GxContext context, string name, string caption, string evt, int visible, int enabled )
      {
         if ( visible != 0 )
         {
            context.WriteHtmlText( "<button type=\"submit\" name=\"" + name + "\" id=\"" + name + "\" onclick=\"" + PostEvent( evt ) + "\"" + ( enabled == 0 ? " disabled=\"disabled\"" : "" ) + ">" + Enc( caption ) + "</button>" );
         }
      }

      /* Each message with its type and the field it is on. */
      public static void gx_msg_list( GxContext context )
      {
         context.WriteHtmlText( "<div id=\"gxErrorViewer\" class=\"ErrorViewer\">" );
         foreach ( string[] item in context.GX_msglist.Items )
         {
            context.WriteHtmlText( "<div class=\"" + ( item[2] == "1" ? "gx-error" : "gx-info" ) + "\" data-gx-id=\"" + item[1] + "\" data-att=\"" + item[3] + "\">" + Enc( item[0] ) + "</div>" );
         }
         context.WriteHtmlText( "</div>" );
      }
   }
}
