/*
 * Guesses the text encoding of a byte array and returns null when it cannot decide. Any byte in
 * 0–6, 127 or 255 settles the result: Unicode if a zero byte follows a byte of 127 or less,
 * otherwise null. Next, escape byte 27 followed by certain fixed sequences selects code page
 * 50220, or ASCII when it is followed by a high byte. Otherwise three passes score the bytes that
 * form valid pairs or triples for code pages 932 and 51932 and for UTF-8, and only a strictly
 * highest score wins.
 */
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
				if(byts[index] <= 6 || byts[index] == 127 || byts[index] == 0xff){
					++binaryCount;
					// The index checks skip a zero byte in the first or last position.
					if(len - 1 > index && byts[index] == 0 && index > 0 && byts[index - 1] <= 127)
						++unicodeCount;
				}
				++index;
			}
			if(binaryCount > 0)
			{
				if(unicodeCount > 0)
					return System.Text.Encoding.Unicode;
				else
					return null;
			}
			
			for(int i = 0; i < len - 1; ++i){
				b1 = byts[i];
				b2 = byts[i + 1];
				if(b1 == 27){
					if(b2 >= 128)
						return System.Text.Encoding.ASCII;
					if(len - 2 > i && b2 == 36 && byts[i + 2] == 64)
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 2 > i && b2 == 36 && byts[i + 2] == 66)
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 5 > i && b2 == 38 && (byts[i + 2] == 64 && byts[i + 3] == 27) && (byts[i + 4] == 36 && byts[i + 5] == 66))
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 3 > i && b2 == 36 && (byts[i + 2] == 40 && byts[i + 3] == 68))
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 2 > i && (b2 == 40 && (byts[i + 2] == 66 || byts[i + 2] == 74)))
						return System.Text.Encoding.GetEncoding(50220);
					if(len - 2 > i && b2 == 40 && byts[i + 2] == 73)
						return System.Text.Encoding.GetEncoding(50220);
				}
			}
			for(int i = 0; i < len - 1; ++i) 
			{
				b1 = byts[i];
				b2 = byts[i + 1];
				// Scored bytes are skipped by advancing i, so pairs never overlap; a lone lead
				// byte scores nothing.
				if ((b1 >= 129 && b1 <= 159 || b1 >= 224 && b1 <= 252) && (b2 >= 64 && b2 <= 126 || b2 >= 128 && b2 <= 252))
				{
					sjisCount = sjisCount + 2;
					i = i + 1;
				}
			}
			for(int i = 0; i < len - 1; ++i) 
			{
				b1 = byts[i];
				b2 = byts[i + 1];
				// The else branch scores 2 when both bytes are in 161–254, or when a 142 lead has
				// a trail byte in 161–223. Otherwise only a 143 lead followed by two bytes in
				// 161–254 scores 3.
				if ((b1 < 161 || b1 > 254 || (b2 < 161 || b2 > 254)) && (b1 != 142 || b2 < 161 || b2 > 223))
				{
					if (len - 2 <= i || b1 != 143 || (b2 < 161 || b2 > 254 || byts[i + 2] < 161) || byts[i + 2] > 254)
						continue;
					eucCount = eucCount + 3;
					i = i + 2;
				}
				else
				{
					eucCount = eucCount + 2;
					i = i + 1;
				}
			}
			for(int i = 0; i < len - 1; ++i) 
			{
				b1 = byts[i];
				b2 = byts[i + 1];
				if (b1 >= 192 && b1 <= 223 && (b2 >= 128 && b2 <= 191))
				{
					utf8Count = utf8Count + 2;
					++i;
				}
				else
				{
					if (len - 2 <= i || b1 < 224 || (b1 > 239 || b2 < 128) || (b2 > 191 || byts[i + 2] < 128 || byts[i + 2] > 191))
						continue;
					utf8Count = utf8Count + 3;
					i = i + 2;
				}
			}
			// A tie returns null: bytes 195,169 score 2 for 51932 and for UTF-8 but 0 for 932.
			// Empty input, or ASCII input with no escape byte, scores 0 in every pass and also
			// returns null.
			if(eucCount > sjisCount && eucCount > utf8Count)
				return System.Text.Encoding.GetEncoding(51932);
			if(sjisCount > eucCount && sjisCount > utf8Count)
				return System.Text.Encoding.GetEncoding(932);
			if(utf8Count > eucCount && utf8Count > sjisCount)
				return System.Text.Encoding.UTF8;
			else
				return null;
		}
	}
}
