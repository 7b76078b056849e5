namespace WebBrowser
{
	internal class CheckEncode{
		 public static System.Text.Encoding GetCode(byte[] byts){
			int len = byts.Length;
			int binaryCount = 0;
			int unicodeCount = 0;
			int sjisCount = 0;
			int eucCount = 0;
			int utf8Count = 0;
			int index = 0;
			byte b1;
			byte b2;
			while(index < len){
				if((int) byts[index] <= 6 || (int) byts[index] == 127 || (int) byts[index] == 0xff){
					++binaryCount;
					if(len - 1 > index && (int) byts[index] == 0 && index > 0 && (int) byts[index - 1] <= 127)
						++unicodeCount;
				}
				++index;
			}
			if(binaryCount > 0)
			{
				if(unicodeCount > 0)
					return System.Text.Encoding.Unicode;
				else
					return (System.Text.Encoding) null;
			}
			
			for(int index1 = 0; index1 < len - 1; ++index1){
				b1 = byts[index1];
				b2 = byts[index1 + 1];
				if((int) b1 == 27){
					if((int) b2 >= 128)
						return System.Text.Encoding.ASCII;
					if(len - 2 > index1 && (int) b2 == 36 && (int) byts[index1 + 2] == 64)
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 2 > index1 && (int) b2 == 36 && (int) byts[index1 + 2] == 66)
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 5 > index1 && (int) b2 == 38 && ((int) byts[index1 + 2] == 64 && (int) byts[index1 + 3] == 27) && ((int) byts[index1 + 4] == 36 && (int) byts[index1 + 5] == 66))
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 3 > index1 && (int) b2 == 36 && ((int) byts[index1 + 2] == 40 && (int) byts[index1 + 3] == 68))
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 2 > index1 && ((int) b2 == 40 && ((int) byts[index1 + 2] == 66 || (int) byts[index1 + 2] == 74)))
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 2 > index1 && (int) b2 == 40 && (int) byts[index1 + 2] == 73)
						return System.Text.Encoding.GetEncoding(50220);
				}
			}
			for(int index1 = 0; index1 < len - 1; ++index1) 
			{
				b1 = byts[index1];
				b2 = byts[index1 + 1];
				if (((int)b1 >= 129 && (int)b1 <= 159 || (int)b1 >= 224 && (int)b1 <= 252) && ((int)b2 >= 64 && (int)b2 <= 126 || (int)b2 >= 128 && (int)b2 <= 252))
				{
					sjisCount = sjisCount + 2;
					index1 = index1 + 1;
				}
			}
			for(int index1 = 0; index1 < len - 1; ++index1) 
			{
				b1 = byts[index1];
				b2 = byts[index1 + 1];
				if ((b1 < 161 || b1 > 254 || (b2 < 161 || b2 > 254)) && (b1 != 142 || b2 < 161 || b2 > 223))
				{
					if (len - 2 <= index1 || b1 != 143 || (b2 < 161 || b2 > 254 || (int)byts[index1 + 2] < 161) || (int)byts[index1 + 2] > 254)
						continue;
					eucCount = eucCount + 3;
					index1 = index1 + 2;
				}
				else
				{
					eucCount = eucCount + 2;
					index1 = index1 + 1;
				}
			}
			for(int index1 = 0; index1 < len - 1; ++index1) 
			{
				b1 = byts[index1];
				b2 = byts[index1 + 1];
				if ((int)b1 >= 192 && (int)b1 <= 223 && ((int)b2 >= 128 && (int)b2 <= 191))
				{
					utf8Count = utf8Count + 2;
					++index1;
				}
				else
				{
					if (len - 2 <= index1 || (int)b1 < 224 || ((int)b1 > 239 || (int)b2 < 128) || ((int)b2 > 191 || (int)byts[index1 + 2] < 128 || (int)byts[index1 + 2] > 191))
						continue;
					utf8Count = utf8Count + 3;
					index1 = index1 + 2;
				}
			}
			if(eucCount > sjisCount && eucCount > utf8Count)
				return System.Text.Encoding.GetEncoding(51932);
			if(sjisCount > eucCount && sjisCount > utf8Count)
				return System.Text.Encoding.GetEncoding(932);
			if(utf8Count > eucCount && utf8Count > sjisCount)
				return System.Text.Encoding.UTF8;
			else
				return (System.Text.Encoding) null;
		}
	}
}
