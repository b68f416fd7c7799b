/*
 * Builds one user, tries a failed and then a successful password change, then fills one spending
 * record and one income record and prints them to the console. The record fields hold strings, so
 * the bank card, payment type and usage item are each passed through ToString. ToString returns
 * each item's key text: the card number, the payment type or the usage.
 */
using System;
using Libs;

namespace Example
{
    class Program
    {
        static void Main()
        {
            UserInfo user = new UserInfo("张三", "123456", UserRights.Admin);
            Console.WriteLine("{0} ({1})", user, user.Right);
            // The old password given here does not match the one passed to the constructor, so
            // this returns false and leaves the password unchanged. The next call therefore still
            // succeeds with the original password.
            Console.WriteLine("ChangePassword(wrong): {0}", user.ChangePassword("654321", "abc"));
            Console.WriteLine("ChangePassword(right): {0}", user.ChangePassword("123456", "abc"));

            BankCardInfo card = new BankCardInfo();
            card.CardNo = "6222020200001234";
            card.Name = "张三";
            card.BankName = "工商银行";

            PayTypeItem payType = new PayTypeItem();
            payType.PayType = "刷卡";

            UsageItem usage = new UsageItem();
            usage.Usage = "餐饮";

            OutRecord outRecord = new OutRecord(1);
            outRecord.OutTime = new DateTime(2026, 12, 1);
            outRecord.RecordTime = DateTime.Now;
            outRecord.OutType = payType.ToString();
            outRecord.OutUsage = usage.ToString();
            outRecord.Amount = 58.5m;
            outRecord.BankCard = card.ToString();
            outRecord.Description = "午饭";
            // {1:d} prints the date in the current culture's short date pattern, so the output
            // differs between machines.
            Console.WriteLine("支出 {0}: {1:d} {2} {3} {4} {5} {6} (记录于 {7})", outRecord.ID, outRecord.OutTime,
                outRecord.OutType, outRecord.OutUsage, outRecord.Amount, outRecord.BankCard, outRecord.Description, outRecord.RecordTime);

            IncomRecord incomRecord = new IncomRecord(1);
            incomRecord.IncomTime = new DateTime(2026, 12, 10);
            incomRecord.RecordTime = DateTime.Now;
            incomRecord.IncomType = payType.ToString();
            incomRecord.IncomUsage = usage.ToString();
            incomRecord.Amount = 8000m;
            incomRecord.BankCard = card.ToString();
            incomRecord.Description = "工资";
            Console.WriteLine("收入 {0}: {1:d} {2} {3} {4} {5} {6} (记录于 {7})", incomRecord.ID, incomRecord.IncomTime,
                incomRecord.IncomType, incomRecord.IncomUsage, incomRecord.Amount, incomRecord.BankCard, incomRecord.Description, incomRecord.RecordTime);
        }
    }
}
