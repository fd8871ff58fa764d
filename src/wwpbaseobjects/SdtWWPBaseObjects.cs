using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// The detail shown beside a grid in a split screen. The form posts it back as the JSON text it
   /// was drawn with.
   /// </summary>
   public class SdtSplitScreenDetailInfo : GxUserType
   {
      public SdtSplitScreenDetailInfo( GxContext context )
      {
      }

   }

   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( GxContext context )
      {
      }

   }

   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( GxContext context )
      {
      }

   }

}
