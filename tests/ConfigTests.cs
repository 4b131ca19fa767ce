/*
 * Checks the round trip of Config's saved login file. Each test starts and ends with the file
 * deleted, writes it with SAVE_LOGINDETAILS or SAVE_SERVICEURL, and reads values back by key with
 * GetDocValue. The cases are: every stored key, an overwrite that drops the password, reading with
 * no file, a URL-only update, and the upload address built from the static SERVICE_URL.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Us.WorkForm.SystemConfig;
using Xunit;

namespace Us.WorkForm.Tests
{
    // 这些测试都读写 GetDocValue 所读的 solrito.cp，故放在同一个类中，不并行
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// This must match the path GetDocValue reads, since it is given no path of its own.
        /// </summary>
        private readonly string filePath = Application.StartupPath + "\\" + Config.SaveCookiesFileName;

        public ConfigTests()
        {
            // xUnit makes a new instance for each test, so every test starts with no file.
            // File.Delete does not throw when the file is missing.
            File.Delete(filePath);
        }

        public void Dispose()
        {
            File.Delete(filePath);
        }

        private void Save(bool isSavePass, string url)
        {
            // The phone number and password are padded with spaces, and the first test expects
            // them back trimmed. The trailing flags and "20" and "7" are expected back under
            // IsAutoLogin, autoUpdate, IsAutoSubmit, longTime and backTime.
            Config.SAVE_LOGINDETAILS(filePath, " 13800000000 ", " secret ", isSavePass, true,
                "话单系统", "测试工作室", url, true, true, "20", "7");
        }

        [Fact]
        public void SaveLoginDetailsWritesEveryValueThatGetDocValueReadsBack()
        {
            // OId is static and is expected in the file under "oid", so it is set before saving.
            // It is not restored afterwards.
            Config.OId = "o-42";
            Save(true, "http://localhost:8080");

            // The file is expected to be XML whose root element opens with a System element.
            Assert.StartsWith("<root><System ", File.ReadAllText(filePath));
            Assert.Equal("http://localhost:8080", Config.GetDocValue("url"));
            Assert.Equal("o-42", Config.GetDocValue("oid"));
            Assert.Equal("话单系统", Config.GetDocValue("AppName"));
            Assert.Equal("话单系统", Config.GetDocValue("soft"));
            Assert.Equal("测试工作室", Config.GetDocValue("comp"));
            Assert.Equal("True", Config.GetDocValue("IsAutoLogin"));
            Assert.Equal("True", Config.GetDocValue("IsSavePassWord"));
            Assert.Equal("True", Config.GetDocValue("autoUpdate"));
            Assert.Equal("True", Config.GetDocValue("IsAutoSubmit"));
            Assert.Equal("20", Config.GetDocValue("longTime"));
            Assert.Equal("7", Config.GetDocValue("backTime"));
            Assert.Equal("13800000000", Config.GetDocValue("tel"));
            Assert.Equal("secret", Config.GetDocValue("pass"));
            // Saving is also expected to update the static SoftName and CompName.
            Assert.Equal("话单系统", Config.SoftName);
            Assert.Equal("测试工作室", Config.CompName);
        }

        [Fact]
        public void SavingOverAFileWithoutSavePassStoresNoTelOrPass()
        {
            Save(true, "http://localhost:8080");
            // The second save replaces the first. With isSavePass false, tel and pass read back as
            // empty strings, not the null that a missing file gives.
            Save(false, "http://localhost:8081");

            Assert.Equal("http://localhost:8081", Config.GetDocValue("url"));
            Assert.Equal("False", Config.GetDocValue("IsSavePassWord"));
            Assert.Equal("", Config.GetDocValue("tel"));
            Assert.Equal("", Config.GetDocValue("pass"));
        }

        [Fact]
        public void GetDocValueGivesNullWithNoSavedFile()
        {
            Assert.Null(Config.GetDocValue("url"));
        }

        [Fact]
        public void SaveServiceUrlChangesOnlyTheUrlOfASavedFile()
        {
            // With no saved file, SAVE_SERVICEURL is expected to create none.
            Config.SAVE_SERVICEURL(filePath, "http://localhost:9000");
            Assert.False(File.Exists(filePath));

            Save(true, "http://localhost:8080");
            Config.SAVE_SERVICEURL(filePath, "http://localhost:9000");

            Assert.Equal("http://localhost:9000", Config.GetDocValue("url"));
            // Only the URL changes; the other saved values survive.
            Assert.Equal("13800000000", Config.GetDocValue("tel"));
            Assert.Equal("20", Config.GetDocValue("longTime"));
        }

        [Fact]
        public void ServiceUploadUrlStandsUnderTheServiceUrl()
        {
            // SERVICE_URL is static, so its value is put back in finally to keep other tests
            // unaffected.
            string serviceUrl = Config.SERVICE_URL;
            Config.SERVICE_URL = "http://localhost:8080";
            try
            {
                Assert.Equal("http://localhost:8080/h5/usupload.aspx?key=up&akey=A1", Config.SERVICE_UPLOAD_URL("A1"));
            }
            finally
            {
                Config.SERVICE_URL = serviceUrl;
            }
        }
    }
}
