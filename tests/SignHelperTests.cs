/*
 * Pins down the signature rules: keys are lower-cased and sorted, parts without = are dropped, a
 * repeated key keeps its first value, and empty input gives an empty string.
 */
using MagneticCardMakeTool.ApiClient;
using Xunit;

namespace MagneticCardMakeTool.Tests
{
    public class SignHelperTests
    {
        [Fact]
        public void SignLowerCasesAndSortsKeysAndDropsPartsWithoutEquals()
        {
            // MD5 of "branchid=B1&flowid=7", each byte in hex without its leading zero.
            string expected = "1DA03F8F391C46F917505AF6F7CA432";

            Assert.Equal(expected, SignHelper.Sign("flowId=7&junk&BranchId=B1"));
            Assert.Equal(expected, SignHelper.Sign("BRANCHID=B1&flowid=7&flowId=8"));
            Assert.Equal("", SignHelper.Sign(""));
        }
    }
}
