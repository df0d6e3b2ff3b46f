/*
 * Exercises the card writers that CardOperatorFactory builds for each type code. Each write or
 * read goes through a newly made writer, so what is checked comes from the card and not from
 * writer state. The tests cover round trips, error messages for bad input, and the reader being
 * usable again after a card's key is refused.
 */
using LocalService.Service.ICCard;
using System;
using Xunit;

namespace MagneticCardMakeTool.Tests
{
    public class CardWriterTests
    {
        /// <summary>A writer as the program makes one, on sector 1.</summary>
        public static BaseCardOperator Writer(string writeType, string port = "0", string password = "")
        {
            // The type code picks the writer class, and an unknown code throws.
            BaseCardOperator writer = CardOperatorFactory.Create(writeType);
            writer.Port = port;
            writer.CardArea = 1;
            writer.CardPassword = password;
            return writer;
        }

        [Theory]
        [InlineData("1", "")]
        [InlineData("3", "ffffff")]
        [InlineData("3", "000000ffffff")]
        [InlineData("5", "")]
        [InlineData("8", "")]
        public void WhatIsWrittenIsReadBack(string writeType, string password)
        {
            // A 16-character serial fills a block; an 8-character card number ends where an array does.
            string sn = Guid.NewGuid().ToString("N").Substring(0, 16).ToUpper();
            // A "1" followed by a 7-digit number makes an 8-character card number.
            string cardId = "1" + new Random().Next(1000000, 9999999);
            string str1 = null, str2 = null, str3 = null;

            // Write and read use two separate writers, so the read proves what is on the card.
            Assert.True(Writer(writeType, password: password).Write(sn, cardId, ""));
            Assert.True(Writer(writeType, password: password).Read(ref str1, ref str2, ref str3));

            Assert.Equal(sn, str1);
            // The magnetic stripe writer keeps only the first track.
            Assert.Equal(writeType == "8" ? "" : cardId, str2);
            Assert.Equal("", str3);
        }

        [Fact]
        public void AnUnknownTypeAndARejectedPortFailWithTheirMessages()
        {
            Assert.Equal("不支持的写卡器类型：9", Assert.Throws<Exception>(() => CardOperatorFactory.Create("9")).Message);
            // Type 7 given port 9 fails with 串口错误.
            Assert.Equal("串口错误", Assert.Throws<Exception>(() => Writer("7", "9").Write("A", "B", "")).Message);
        }

        [Fact]
        public void TheYle280ReaderIsClosedAlsoWhenTheCardsKeyIsRefused()
        {
            // Sendout under key 123456123456 leaves a card that a writer with another key must
            // refuse.
            Assert.True(Writer("1", password: "123456123456").Sendout("A", "B", ""));
            try
            {
                Assert.StartsWith("IC卡密码校验错误!", Assert.Throws<Exception>(() => Writer("5", password: "000000000000").Clear()).Message);
            }
            finally
            {
                // Clearing with the matching key in finally puts the card back for later tests,
                // which share it.
                Assert.True(Writer("1", password: "123456123456").Clear());
            }

            string str1 = null, str2 = null, str3 = null;
            // This write and read through type 5 succeed only if the refused Clear left the reader
            // usable.
            Assert.True(Writer("5").Write("", "B", ""));
            Assert.True(Writer("5").Read(ref str1, ref str2, ref str3));
            Assert.Equal("B", str2);
        }
    }
}
