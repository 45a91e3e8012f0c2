/*
 * Checks Globals' conversions between Shamsi and Gregorian dates and its phone and digit checks
 * against fixed examples.
 */
using System;
using Xunit;

namespace ClientChat.Tests
{
    public class GlobalsTests
    {
        [Fact]
        public void ConvertsBetweenShamsiAndGregorian()
        {
            LocalSettings.Ensure();
            Assert.Equal("1403/01/01", Globals.GetShamsiDate(new DateTime(2024, 3, 20)));
            Assert.Equal(new DateTime(2020, 1, 20), Globals.ConvertToMiladi("1398/10/30"));
            // The string overload returns a DateTime, while this three-int overload returns a
            // string without zero padding, as in "2021/3/20".
            Assert.Equal("2021/3/20", Globals.ConvertToMiladi(1399, 12, 30));
            Assert.Equal(new DateTime(2024, 3, 24, 14, 5, 0), Globals.ConvertToMiladi("1403/01/05", "14:05"));
            Assert.Equal("1398/01/05", Globals.DateCorrect("1398-1-5"));
        }

        [Fact]
        public void ChecksNumbersAndPhones()
        {
            LocalSettings.Ensure();
            // "M" accepts a dashed mobile number and rejects a short one. "T" requires the dash
            // after the area code. An unknown kind such as "X" gives false.
            Assert.True(Globals.CheckPhoneNumberFormat("0912-123-4567", "M"));
            Assert.False(Globals.CheckPhoneNumberFormat("0912123", "M"));
            Assert.True(Globals.CheckPhoneNumberFormat("021-12345678", "T"));
            Assert.False(Globals.CheckPhoneNumberFormat("02112345678", "T"));
            Assert.False(Globals.CheckPhoneNumberFormat("09121234567", "X"));
            Assert.True(Globals.IsDigitsOnly("12500"));
            Assert.False(Globals.IsDigitsOnly("12a"));
        }
    }
}
