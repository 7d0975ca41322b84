// Stand-in for the company library's date manager: the business period that holds a date, for a company
// whose months close on 締日 (0 or 31: month end).
using System;
using System.Globalization;

namespace cls日付管理
{
    public class mcls日付管理
    {
        public int mint週開始, mint期首, mint締日, mintStartDate, mintEndDate;
        public int mintStart月日付, mint年月;

        // mintStartDate を含む締め期間の初日
        public bool Fnc日付範囲取得()
        {
            mintStart月日付 = int.Parse(Fnc締日(ToDate(mintStartDate), -1).AddDays(1).ToString("yyyyMMdd"));
            return true;
        }

        // mintStartDate を含む締め期間の年月 (締日の属する月)
        public bool Fnc年月範囲取得()
        {
            mint年月 = int.Parse(Fnc締日(ToDate(mintStartDate), 0).ToString("yyyyMM"));
            return true;
        }

        private static DateTime ToDate(int intDate)
        {
            return DateTime.ParseExact(intDate.ToString("00000000"), "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        // dtm を含む期間の締日 (intShift -1 は前期間の締日)
        private DateTime Fnc締日(DateTime dtm, int intShift)
        {
            DateTime dtmMonth = new DateTime(dtm.Year, dtm.Month, 1);
            if (mint締日 > 0 && mint締日 < 31 && dtm.Day > Math.Min(mint締日, DateTime.DaysInMonth(dtm.Year, dtm.Month))) {
                dtmMonth = dtmMonth.AddMonths(1);
            }
            dtmMonth = dtmMonth.AddMonths(intShift);
            int intDays = DateTime.DaysInMonth(dtmMonth.Year, dtmMonth.Month);
            int intDay = (mint締日 > 0 && mint締日 < 31) ? Math.Min(mint締日, intDays) : intDays;
            return new DateTime(dtmMonth.Year, dtmMonth.Month, intDay);
        }
    }
}
