namespace Tests
{
    using System;
    using System.Windows.Forms;
    using AxBrataLor;
    using AxSelleRa;
    using Xunit;

    public class WrapperCallTests
    {
        /// <summary>
        /// With no ActiveX control attached, every call is refused with the member's name and kind,
        /// which Mono's exception shows as "kind:name".
        /// </summary>
        [Fact]
        public void CallsWithoutAControlThrowInvalidActiveXState()
        {
            AxKCPSCOCX reader = new AxKCPSCOCX();
            AxNHNKCPDongle dongle = new AxNHNKCPDongle();

            AssertRefused("Invoke:SrSetData", () => reader.SrSetData("key", "value"));
            AssertRefused("Invoke:DnglGetData", () => reader.DnglGetData("key"));
            AssertRefused("Invoke:KcpPadInitLibrary", () => dongle.KcpPadInitLibrary("mode"));
            AssertRefused("PropertyGet:KcpArrvData", () => dongle.KcpArrvData);
            AssertRefused("PropertySet:KcpArrvData", () => dongle.KcpArrvData = 1);
        }

        private static void AssertRefused(string expected, Func<object> call)
        {
            Assert.Equal(expected, Assert.Throws<AxHost.InvalidActiveXStateException>(call).ToString());
        }
    }
}
