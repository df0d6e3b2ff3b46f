/*
 * Covers the settings window and ConfigUtil. The back-office address is turned into a service
 * address and saved together with the writer type, port and sector. Start then derives
 * ClientGlobal.BaseAddress from the saved service address. Addresses in the wrong form are refused
 * and nothing is saved. All of this runs against the program's own config file, which Start makes
 * available.
 */
using MagneticCardMakeTool.ApiClient;
using MagneticCardMakeTool.Tool;
using HZH_Controls.Controls;
using System.Windows.Forms;
using Xunit;

namespace MagneticCardMakeTool.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingFormSavesTheServerAndWriterAndReadsThemBack()
        {
            // Start makes the program the entry assembly, so ConfigUtil reads and writes its
            // config file.
            TestProgram.Start();
            using (var form = new SettingForm())
            {
                form.Show();
                TestProgram.Field<UCTextBoxEx>(form, "UrlTextBox").InputText = "http://127.0.0.1:8090/index.html";
                // Clicking a button checks it and unchecks the others in its group. The two clicks
                // pick the writer type and port that are saved below as 7 and 4.
                TestProgram.Click(TestProgram.Field<UCRadioButton>(form, "ucRadioButton7"));
                TestProgram.Click(TestProgram.Field<UCRadioButton>(form, "ucRadioButton14"));
                TestProgram.Field<NumericUpDown>(form, "SectorNumeric").Value = 3;
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "OKBtn"));
                // A valid OK saves the settings and closes the window.
                Assert.True(form.IsDisposed);
            }

            // What is saved is the service address built from the typed back-office address, not
            // the text as typed.
            Assert.Equal("http://127.0.0.1:8090/Wcf/Shop/ShopWCFService.svc", ConfigUtil.GetAppSettingValue("url"));
            Assert.Equal("7", ConfigUtil.GetAppSettingValue("writetype"));
            Assert.Equal("4", ConfigUtil.GetAppSettingValue("port"));
            Assert.Equal("3", ConfigUtil.GetAppSettingValue("sector"));
            // Saving also sets BaseAddress to the scheme, host and port only.
            Assert.Equal("http://127.0.0.1:8090", ClientGlobal.BaseAddress);

            using (var form = new SettingForm())
            {
                form.Show();
                // A new window loads the saved settings back, including the service address in
                // place of the typed one.
                Assert.Equal("http://127.0.0.1:8090/Wcf/Shop/ShopWCFService.svc", TestProgram.Field<UCTextBoxEx>(form, "UrlTextBox").InputText);
                Assert.True(TestProgram.Field<UCRadioButton>(form, "ucRadioButton7").Checked);
                Assert.True(TestProgram.Field<UCRadioButton>(form, "ucRadioButton14").Checked);
                Assert.Equal(3, TestProgram.Field<NumericUpDown>(form, "SectorNumeric").Value);
            }
        }

        [Fact]
        public void TheProgramStartsWithTheSavedServer()
        {
            TestProgram.Start();
            ConfigUtil.SetWcfConfig("http://127.0.0.1:8091/index.html");
            // BaseAddress is cleared so that only Start, reading the config, can set it again.
            ClientGlobal.BaseAddress = null;

            TestProgram.Start();

            Assert.Equal("http://127.0.0.1:8091", ClientGlobal.BaseAddress);

            // A service address without a "/wcf" path still gives its site.
            ConfigUtil.SetWcfConfig("http://127.0.0.1:8094/shop_wcf/ShopWCFService.svc");
            // Start reads the config again each time it runs.
            TestProgram.Start();
            Assert.Equal("http://127.0.0.1:8094", ClientGlobal.BaseAddress);
        }

        [Fact]
        public void AnAddressWithoutHttpIsRefusedAndNotSaved()
        {
            TestProgram.Start();
            // A known value is saved first so the test can show that it survives the refusal.
            ConfigUtil.SetWcfConfig("http://127.0.0.1:8092/index.html");
            using (var form = new SettingForm())
            {
                form.Show();
                TestProgram.Field<UCTextBoxEx>(form, "UrlTextBox").InputText = "127.0.0.1:8093/index.html";
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "OKBtn"));

                Assert.Equal(new[] { "输入网址错误。" }, TestProgram.TakeTips());
                // The window stays open after the tip.
                Assert.False(form.IsDisposed);
            }
            // The earlier saved value is unchanged.
            Assert.Equal("http://127.0.0.1:8092/Wcf/Shop/ShopWCFService.svc", ConfigUtil.GetAppSettingValue("url"));
        }

        [Fact]
        public void GetWcfUrlTurnsTheBackOfficeAddressIntoTheServiceAddress()
        {
            // The whole address is lower-cased. A page address such as index.html becomes the
            // Wcf/Shop service path under the same host.
            Assert.Equal("http://shop.example/Wcf/Shop/ShopWCFService.svc", ConfigUtil.GetWcfUrl("HTTP://Shop.Example/Index.html"));
            // An address with a shop_wcf path is only lower-cased.
            Assert.Equal("http://shop.example/shop_wcf/index.html", ConfigUtil.GetWcfUrl("http://shop.example/Shop_WCF/index.html"));
            // An address that already ends in .svc is only lower-cased.
            Assert.Equal("http://shop.example/s.svc", ConfigUtil.GetWcfUrl("http://shop.example/S.svc"));
            // Empty input gives empty output.
            Assert.Equal("", ConfigUtil.GetWcfUrl(""));
        }

        [Fact]
        public void ValidateWebUrlWantsHttpAndAKnownForm()
        {
            string message = "";
            // A page, a Shop_WCF path and a .svc address are all accepted, and message stays
            // empty.
            Assert.True(ConfigUtil.ValidateWebUrl("http://shop.example/index.html", ref message));
            Assert.True(ConfigUtil.ValidateWebUrl("http://shop.example/Shop_WCF", ref message));
            Assert.True(ConfigUtil.ValidateWebUrl("http://shop.example/ShopWCFService.svc", ref message));
            Assert.Equal("", message);

            // A bare host is refused with 输入网址错误。.
            Assert.False(ConfigUtil.ValidateWebUrl("http://shop.example/", ref message));
            Assert.Equal("输入网址错误。", message);
            // message is reset so that the next check must set it again.
            message = "";
            // https is refused like a missing scheme.
            Assert.False(ConfigUtil.ValidateWebUrl("https://shop.example/index.html", ref message));
            Assert.Equal("输入网址错误。", message);
        }
    }
}
