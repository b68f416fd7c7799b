/*
 * Pins down how the record and list-item classes behave. A password change needs an exact,
 * case-sensitive match of the old password. A new record reads back empty strings and a zero
 * amount before any field is set. A list item returns its key text from ToString, or null until
 * that text is set.
 */
using Xunit;

namespace Libs.Tests
{
    public class RecordClsTests
    {
        [Fact]
        public void ChangePasswordNeedsTheExactOldPassword()
        {
            UserInfo user = new UserInfo("张三", "Secret", UserRights.User);

            // This differs from the stored password only in letter case, so the change must fail
            // and the stored value must stay as it was.
            Assert.False(user.ChangePassword("secret", "new"));
            Assert.Equal("Secret", user.Password);

            Assert.True(user.ChangePassword("Secret", "new"));
            Assert.Equal("new", user.Password);
            Assert.Equal("张三", user.ToString());
        }

        [Fact]
        public void UnsetRecordsReadBackEmptyTextAndZeroAmount()
        {
            OutRecord outRecord = new OutRecord();
            // Comparing the two arrays checks all four text properties at once, element by
            // element, in the order listed.
            Assert.Equal(new[] { "", "", "", "" },
                new[] { outRecord.OutType, outRecord.OutUsage, outRecord.BankCard, outRecord.Description });
            Assert.Equal(0m, outRecord.Amount);

            IncomRecord incomRecord = new IncomRecord();
            Assert.Equal(new[] { "", "", "", "" },
                new[] { incomRecord.IncomType, incomRecord.IncomUsage, incomRecord.BankCard, incomRecord.Description });
            Assert.Equal(0m, incomRecord.Amount);
        }

        [Fact]
        public void ListItemsShowTheirKeyOrNullBeforeItIsSet()
        {
            BankCardInfo card = new BankCardInfo();
            UsageItem usage = new UsageItem();
            PayTypeItem payType = new PayTypeItem();
            Assert.Null(card.ToString());
            Assert.Null(usage.ToString());
            Assert.Null(payType.ToString());

            card.CardNo = "6222 0000 1111";
            usage.Usage = "餐饮";
            payType.PayType = "现金";
            Assert.Equal("6222 0000 1111", card.ToString());
            Assert.Equal("餐饮", usage.ToString());
            Assert.Equal("现金", payType.ToString());
        }
    }
}
