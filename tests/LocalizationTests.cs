/*
 * Tests that switching Localization.Language to "de" changes what the localization helpers return.
 * They cover string lookup with a fallback, retitling a form and its nested controls, attribute
 * descriptions wrapped in a prefix and postfix, and translated group labels. Each test sets the
 * language back to "en" in a finally block, so a failed assertion does not leave later tests
 * running in German.
 */
using System.Windows.Forms;
using Ac.Mui;
using TorteVia.Revit.Extentions.Common.Controls;
using TorteVia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using TorteVia.SmartBrowser.Mui;
using TorteVia.SplitExtentions.HelperClasses;
using Xunit;

/// <summary>
/// The strings come from TorteVia.Tests.de.txt (this assembly's) and TorteVia.de.txt (the product's).
/// </summary>
public class LocalizationTests
{
    private class SettingsForm : Form { }

    [Fact]
    public void MuiGivesCallersStringsAndRetitlesControls()
    {
        Localization.Language = "de";
        try
        {
            Assert.Equal("Hallo", SmartBrowserMui.GetString("greeting", "Hello"));
            // A key with no entry returns the default passed in.
            Assert.Equal("Default", SmartBrowserMui.GetString("missing", "Default"));

            var form = new SettingsForm { Name = "settingsForm", Text = "Settings" };
            var panel = new Panel { Name = "panel" };
            var button = new Button { Name = "okButton", Text = "OK" };
            panel.Controls.Add(button);
            form.Controls.Add(panel);
            SmartBrowserMui.SetControlsText(form);
            // The button sits inside the panel, so its German text shows that SetControlsText goes
            // down through nested Controls; the panel had no Text and stays empty.
            Assert.Equal(("Einstellungen", "", "Bestätigen"), (form.Text, panel.Text, button.Text));
        }
        finally
        {
            Localization.Language = "en";
        }
    }

    [Fact]
    public void DescriptionIsPrefixTranslationPostfix()
    {
        // The description is the prefix, the translated text, then the postfix; in English "Split"
        // is used, giving "[Split]".
        var attribute = new LocalizedAttributeSplitExtensions("splitDescription", "Split", "[", "]");
        Assert.Equal("[Split]", attribute.Description);
        Localization.Language = "de";
        try
        {
            Assert.Equal("[Teilen]", attribute.Description);
        }
        finally
        {
            Localization.Language = "en";
        }
    }

    [Fact]
    public void GroupLabelsAndSortMarkNameAreTranslated()
    {
        // In English the label comes back unchanged.
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Localization.Language = "de";
        try
        {
            Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
            // These expectations follow the German resource entries: "Graphics" gains a trailing
            // dot and "Dimensions" comes back as is.
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
            // The name of the sort mark parameter goes through the same translation.
            Assert.Equal("Sortiernummer", AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData().Name);
        }
        finally
        {
            Localization.Language = "en";
        }
    }
}
