namespace PRIRINO
{
	/// <summary>
	/// myNumberConvertThai เขียนจำนวนเต็มเป็นคำอ่านภาษาไทย, e.g. 2553 → "สองพันห้าร้อยห้าสิบสาม"
	/// </summary>
	class myNumberConvertThai
	{
		/// <summary>
		/// Digit words, indexed by the digit's value 0 to 9.
		/// </summary>
		static readonly string[] strDigit = { "ศูนย์", "หนึ่ง", "สอง", "สาม", "สี่", "ห้า", "หก", "เจ็ด", "แปด", "เก้า" };
		/// <summary>
		/// Place words for units through hundred-thousands, indexed by position from the right.
		/// </summary>
		static readonly string[] strPlace = { "", "สิบ", "ร้อย", "พัน", "หมื่น", "แสน" };

		public string NumberToThaiWord(int number)
		{
			return NumberToThaiWord((long)number);
		}

		public string NumberToThaiWord(long number)
		{
			// A negative number gets the minus word and is then written for its absolute value.
			if (number < 0)
				return "ลบ" + NumberToThaiWord(-number);
			if (number == 0)
				return strDigit[0];
			string str = "";
			// Millions are written recursively and followed by the million word, so 2,000,000
			// leaves number 0 and an empty strNum. The result is just "สองล้าน".
			if (number >= 1000000)
			{
				str = NumberToThaiWord(number / 1000000) + "ล้าน";
				number %= 1000000;
			}
			string strNum = number == 0 ? "" : number.ToString();
			for (int i = 0; i < strNum.Length; i++)
			{
				int d = strNum[i] - '0';
				int place = strNum.Length - 1 - i;
				if (d == 0)
					continue;
				// A tens digit of 1 writes only the tens word, and a tens digit of 2 uses the
				// special prefix. A units 1 that follows other words becomes "เอ็ด". So 21 gives
				// "ยี่สิบเอ็ด" and 1,000,001 gives "หนึ่งล้านเอ็ด".
				if (place == 1 && d == 1)
					str += strPlace[1];
				else if (place == 1 && d == 2)
					str += "ยี่" + strPlace[1];
				else if (place == 0 && d == 1 && str != "")
					str += "เอ็ด";
				else
					str += strDigit[d] + strPlace[place];
			}
			return str;
		}
	}
}
