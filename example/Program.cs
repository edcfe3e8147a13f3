/*
 * Creates a member, issues a one-year card for it, then reads the card back by number and password
 * and through the condition search, printing what each step returns. Each later step uses the
 * object handed back by the previous Add call, so the Mid and CardId it prints are the values that
 * came back from the store.
 */
using System;
using System.Data;
using vallatro.BLL;
using vallatro.Models;

class Program
{
    static void Main()
    {
        // The card number is "96" followed by month, day, hour, minute and second, twelve
        // characters in all, so runs made in different seconds get different numbers.
        string number = "96" + DateTime.Now.ToString("MMddHHmmss");

        Tc_member_info member = new Tc_member_info();
        member.Name = "Li Na";
        member.Sex = "F";
        member.Phone = "13900001234";
        member.Birdthday = "1990-03-21";
        member.InDate = member.MsgTime = DateTime.Now;
        member = Tc_member_infoManager.AddTc_member_info(member);
        Console.WriteLine("member {0}: {1}, {2}", member.Mid, member.Name, member.Phone);

        Tc_member_card card = new Tc_member_card();
        card.MemberId = member.Mid;
        card.Name = member.Name;
        card.UId = card.Ptid = card.fingerinfo = card.Maincardnum = card.Originalsalername1 = "";
        card.Mainsupcard = "主卡";
        card.CardName = "年卡";
        card.CardIndex = number;
        card.CardFaceIndex = "F" + number;
        card.CardPassWord = "1234";
        card.CardStatus = "正常";
        card.CardCash = 500;
        card.CardDay = 365;
        card.ShopNum = 96001;
        card.TransDate = card.ActiveDate = card.PreActiveDate = card.TransferDate = card.Outtime = DateTime.Today;
        card.EndDate = DateTime.Today.AddDays(365);
        card = Tc_member_cardManager.AddTc_member_card(card);
        Console.WriteLine("card {0}: number {1} for member {2}", card.CardId, card.CardIndex, card.MemberId);

        Tc_member_card found = Tc_member_cardManager.GetTc_Membet_ByKH_id(number, "1234");
        Console.WriteLine("by number and password: card {0}, {1}, cash {2}, ends {3:yyyy-MM-dd}", found.CardId, found.CardName, found.CardCash, found.EndDate);
        // The same number with another password is expected to give null, which is printed as "not
        // found".
        Console.WriteLine("with a wrong password: {0}", Tc_member_cardManager.GetTc_Membet_ByKH_id(number, "0000") == null ? "not found" : "found");

        // Searches shop 96001, the ShopNum set on the card above, and passes the new card number
        // as the fifth filter.
        DataTable rows = Tc_member_cardManager.GetCardCondition(96001, "", "", "", number, "", "", "");
        foreach (DataRow row in rows.Rows)
        {
            Console.WriteLine("by condition: card {0}, member {1} ({2}), {3} days left", row["cardId"], row["name"], row["Phone"], row["shengyudays"]);
        }
    }
}
