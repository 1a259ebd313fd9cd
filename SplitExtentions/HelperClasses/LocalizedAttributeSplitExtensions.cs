/*
 * Builds a DescriptionAttribute whose Description is computed on every read, by passing the stored
 * key and a default to Localization.GetString and wrapping the result in a prefix and postfix.
 */
using System.ComponentModel;
using System.Resources;
// ReSharper disable InconsistentNaming

namespace TorteVia.SplitExtentions.HelperClasses {

   public class LocalizedAttributeSplitExtensions : DescriptionAttribute
   {

      private readonly string _defaultValue;
      private readonly string _postfix;
      private readonly string _prefix;


      public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
         : base(displayNameKey)
      {
         _defaultValue = defaultValue;
         _prefix = prefix;
         _postfix = postfix;
      }

      /// <summary>
      /// Empty prefix and postfix make Description just the looked-up text.
      /// </summary>
      public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
         : this(displayNameKey, defaultValue, "", "")
      {
      }

      public override string Description
      {
         get
         {
            // DescriptionValue holds the key given to the base constructor.
            return _prefix +
                   Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) +
                   _postfix;
         }
      }
      
   }

}
