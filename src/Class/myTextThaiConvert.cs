using System;

namespace PRIRINO
{
	/// <summary>
	/// myTextThaiConvert จำนวนเงินเป็นคำอ่าน (บาท/สตางค์) as on a receipt, e.g. 1250.50 →
	/// "หนึ่งพันสองร้อยห้าสิบบาทห้าสิบสตางค์", 100 → "หนึ่งร้อยบาทถ้วน"
	/// </summary>
	class myTextThaiConvert
	{
		public string NumberToThaiWord(double money)
		{
			myNumberConvertThai num = new myNumberConvertThai();
			// Works in whole satang, rounded half away from zero, so 0.5 becomes 50 satang.
			long satang = (long)Math.Round(Math.Abs(money) * 100, MidpointRounding.AwayFromZero);
			string str = money < 0 ? "ลบ" : "";
			// The baht part is left out for amounts under one baht, so 0.5 gives "ห้าสิบสตางค์". A
			// zero amount still gives zero baht followed by the even-amount word.
			if (satang / 100 > 0 || satang == 0)
				str += num.NumberToThaiWord(satang / 100) + "บาท";
			if (satang % 100 == 0)
				return str + "ถ้วน";
			return str + num.NumberToThaiWord(satang % 100) + "สตางค์";
		}
	}
}
