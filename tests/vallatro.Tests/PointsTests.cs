/*
 * Checks storage of the points rules, the points log and the exchange offers through their
 * managers. Each test adds a record, reads it back by the returned id, modifies one field,
 * confirms the change through the full listing, and deletes it until the id lookup gives null. The
 * assertions target values that lose detail easily: decimal fractions, negative points and times
 * with minutes or seconds.
 */
using System;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class PointsTests
    {
        [Fact]
        public void PointsRuleIsAddedReadModifiedListedAndDeleted()
        {
            Tc_Intefral_info rule = new Tc_Intefral_info();
            rule.Shop_Value = 100m;
            rule.Shop_Integral = 10m;
            rule.Goods_Value = 50.5m;
            rule.Goods_Integral = 5m;
            rule.Stored_Value = 1000m;
            rule.Stored_Integral = 120.25m;
            rule.Shop_Id = 92001;
            rule.Once_Integral = 2m;

            // The read-back compares 50.5 and 120.25 exactly, so both Goods_Value and
            // Stored_Integral keep their fractional part when stored.
            Tc_Intefral_info added = Tc_Intefral_infoManager.AddTc_Intefral_info(rule);
            Tc_Intefral_info read = Tc_Intefral_infoManager.GetTc_Intefral_infoByIntegral_id(added.Integral_id);
            Assert.Equal(50.5m, read.Goods_Value);
            Assert.Equal(120.25m, read.Stored_Integral);
            Assert.Equal(92001, read.Shop_Id);

            added.Once_Integral = 3.5m;
            Tc_Intefral_infoManager.ModifyTc_Intefral_info(added);
            // The listing check needs both the id and the new value of 3.5, so a stale copy of the
            // rule would not pass.
            Assert.Contains(Tc_Intefral_infoManager.GetAllTc_Intefral_infos(), r => r.Integral_id == added.Integral_id && r.Once_Integral == 3.5m);

            Tc_Intefral_infoManager.DeleteTc_Intefral_infoById(added.Integral_id);
            Assert.Null(Tc_Intefral_infoManager.GetTc_Intefral_infoByIntegral_id(added.Integral_id));
        }

        [Fact]
        public void PointsLogIsAddedReadModifiedListedAndDeleted()
        {
            Tc_Integral_Log log = new Tc_Integral_Log();
            log.MemberID = "M92001";
            // Points spent on an exchange are logged as a negative number, and -300 must read back
            // with its sign.
            log.Integral_Num = -300;
            log.Add_time = new DateTime(2026, 12, 10, 18, 5, 0);
            log.Exchange_wupin = "运动水壶";
            log.Exchange_num = "1";

            Tc_Integral_Log added = Tc_Integral_LogManager.AddTc_Integral_Log(log);
            Tc_Integral_Log read = Tc_Integral_LogManager.GetTc_Integral_LogByLog_ID(added.Log_ID);
            Assert.Equal("运动水壶", read.Exchange_wupin);
            Assert.Equal(-300, read.Integral_Num);
            // Add_time is compared in full, so the 18:05 time of day must survive along with the
            // date.
            Assert.Equal(log.Add_time, read.Add_time);

            added.Exchange_num = "2";
            Tc_Integral_LogManager.ModifyTc_Integral_Log(added);
            Assert.Contains(Tc_Integral_LogManager.GetAllTc_Integral_Logs(), l => l.Log_ID == added.Log_ID && l.Exchange_num == "2");

            // The log is deleted by passing the model, where the other two tests delete by id.
            Tc_Integral_LogManager.DeleteTc_Integral_Log(added);
            Assert.Null(Tc_Integral_LogManager.GetTc_Integral_LogByLog_ID(added.Log_ID));
        }

        [Fact]
        public void ExchangeOfferIsAddedReadModifiedListedAndDeleted()
        {
            Tc_Exchange_Integral offer = new Tc_Exchange_Integral();
            offer.Exchange_Shop = "运动毛巾";
            offer.Exchange_Integral = 500;
            offer.Exchange_Num = "20";
            offer.Shop_id = 92001;
            offer.Star_Time = new DateTime(2026, 12, 1);
            // The end time is one second before midnight, and the exact read-back shows seconds
            // are kept.
            offer.End_Time = new DateTime(2027, 1, 31, 23, 59, 59);

            Tc_Exchange_Integral added = Tc_Exchange_IntegralManager.AddTc_Exchange_Integral(offer);
            Tc_Exchange_Integral read = Tc_Exchange_IntegralManager.GetTc_Exchange_IntegralByExchange_Id(added.Exchange_Id);
            Assert.Equal("运动毛巾", read.Exchange_Shop);
            Assert.Equal(500, read.Exchange_Integral);
            Assert.Equal(offer.End_Time, read.End_Time);

            added.Exchange_Num = "19";
            Tc_Exchange_IntegralManager.ModifyTc_Exchange_Integral(added);
            Assert.Contains(Tc_Exchange_IntegralManager.GetAllTc_Exchange_Integrals(), e => e.Exchange_Id == added.Exchange_Id && e.Exchange_Num == "19");

            Tc_Exchange_IntegralManager.DeleteTc_Exchange_IntegralById(added.Exchange_Id);
            Assert.Null(Tc_Exchange_IntegralManager.GetTc_Exchange_IntegralByExchange_Id(added.Exchange_Id));
        }
    }
}
