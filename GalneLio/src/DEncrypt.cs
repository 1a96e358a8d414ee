/*
 * Reversibly scrambles text. Strings and byte arrays go through TripleDES in ECB mode keyed by the
 * MD5 digest of a key, with Base64 for text; mobile, phone, SFZH and free-form numeric values
 * become two-character codes dropped into a template at randomly ordered slots; 42-character BBBM
 * values are split into segments and encoded through one of ten code tables. Every key, template,
 * lookup string and table comes from StringTable.Strings.BHKvKQIhP, so an encoder round-trips only
 * with the decoder reading matching entries. Most value encoders and decoders fall back to the
 * input when its length does not fit.
 */
namespace GalneLio
{
    /// <summary>
    /// All members are static and the table fields are never reassigned after the static
    /// constructor; the only state changed later is ExceptionMessage and the two lazily built
    /// dictionaries on SymbolTable.
    /// </summary>
    public class DEncrypt
    {
        /// <summary>
        /// Ten codes indexed by digit 0-9; EncryptMobile uses MobileDigitCodes[d] as the first half
        /// of the pair for body digit d.
        /// </summary>
        private static string[] MobileDigitCodes;

        /// <summary>
        /// Ten codes indexed by position in the nine-digit body, so only indexes 0-8 are reached;
        /// each forms the second half of a pair.
        /// </summary>
        private static string[] MobilePositionCodes;

        /// <summary>
        /// DecoderMobile recovers a digit as the LastIndexOf its code character here, so the
        /// character MobileDigitCodes[d] yields must last occur at index d.
        /// </summary>
        private static string MobileDigitChars;

        /// <summary>
        /// Same role as MobileDigitChars for positions: the index found here names the template
        /// placeholder that receives the digit.
        /// </summary>
        private static string MobilePositionChars;

        /// <summary>
        /// Ten digit codes for EncryptPhone, used the same way as MobileDigitCodes.
        /// </summary>
        private static string[] PhoneDigitCodes;

        /// <summary>
        /// Five position codes, one per digit of the last five characters EncryptPhone encodes.
        /// </summary>
        private static string[] PhonePositionCodes;

        /// <summary>
        /// Digit lookup for DecoderPhone, under the same LastIndexOf rule as MobileDigitChars.
        /// </summary>
        private static string PhoneDigitChars;

        private static string PhonePositionChars;

        /// <summary>
        /// Eighteen position codes; this count caps EncryptNum input at 18 characters and covers
        /// both SFZH lengths.
        /// </summary>
        private static string[] IdPositionCodes;

        /// <summary>
        /// Ten value codes for digit characters in EncryptSFZH and EncryptNum; non-digits are
        /// written lowercased instead.
        /// </summary>
        private static string[] IdDigitCodes;

        /// <summary>
        /// Lookup string whose LastIndexOf for a pair's first character gives the placeholder
        /// position in DecoderSFZH and DecoderNum.
        /// </summary>
        private static string IdPositionChars;

        /// <summary>
        /// Lookup for a pair's second character; a miss (-1) makes the decoders treat the character
        /// as a literal and uppercase it.
        /// </summary>
        private static string IdDigitChars;

        /// <summary>
        /// Holds the message of the last exception caught in DecoderBBBM or EncryptBBBM; it is
        /// never cleared on success and is one value for all callers.
        /// </summary>
        public static string ExceptionMessage;

        /// <summary>
        /// Segment widths for decoding, summing to 42; this is the order EncryptBBBM's output ends
        /// up in.
        /// </summary>
        private static int[] DecodeSegmentLengths;

        /// <summary>
        /// Segment widths of a plain BBBM value, also summing to 42; DecoderBBBM's reordering
        /// restores this layout.
        /// </summary>
        private static int[] EncodeSegmentLengths;

        /// <summary>
        /// Ten keys indexed by the first digit of a plain segment; GetEncodeTable maps the key to a
        /// code table through SymbolTable.NameIndex.
        /// </summary>
        private static string[] SegmentTableKeys;

        /// <summary>
        /// Each of the ten code tables holds 21 entries, yet EncodeSegment only indexes 0-9 and
        /// DecodeSegment emits whichever index matches.
        /// </summary>
        private static string[] CodeTable0;

        private static string[] CodeTable1;

        private static string[] CodeTable2;

        private static string[] CodeTable3;

        private static string[] CodeTable4;

        private static string[] CodeTable5;

        private static string[] CodeTable6;

        private static string[] CodeTable7;

        private static string[] CodeTable8;

        private static string[] CodeTable9;

        /// <summary>
        /// Pattern read from the string table; IsNumber reports whether it finds a match in its
        /// input.
        /// </summary>
        private static System.Text.RegularExpressions.Regex NumberRegex;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DEncrypt()
        {
            // LoadStrings steps ids by six, so ten entries from 1868 use 1868 to 1922 and the next
            // block starts at 1928; later array blocks keep this spacing.
            MobileDigitCodes = LoadStrings(1868, 10);
            MobilePositionCodes = LoadStrings(1928, 10);
            MobileDigitChars = StringTable.Strings.BHKvKQIhP(1988);
            MobilePositionChars = StringTable.Strings.BHKvKQIhP(2012);
            PhoneDigitCodes = LoadStrings(2036, 10);
            PhonePositionCodes = LoadStrings(2096, 5);
            PhoneDigitChars = StringTable.Strings.BHKvKQIhP(2126);
            PhonePositionChars = StringTable.Strings.BHKvKQIhP(2150);
            IdPositionCodes = LoadStrings(2164, 18);
            IdDigitCodes = LoadStrings(2272, 10);
            IdPositionChars = StringTable.Strings.BHKvKQIhP(2332);
            IdDigitChars = StringTable.Strings.BHKvKQIhP(2372);
            // With plain segments A4 B16 C6 D6 E10, EncryptBBBM emits A C B E D, widths
            // 4,6,16,10,6, which is exactly how DecoderBBBM slices before putting A B C D E back.
            DecodeSegmentLengths = new int[] { 4, 6, 16, 10, 6 };
            EncodeSegmentLengths = new int[] { 4, 16, 6, 6, 10 };
            SegmentTableKeys = LoadStrings(2396, 10);
            // Each code table takes 21 ids six apart, so consecutive blocks start 126 ids apart:
            // 2456, 2582, 2708 and so on.
            CodeTable0 = LoadStrings(2456, 21);
            CodeTable1 = LoadStrings(2582, 21);
            CodeTable2 = LoadStrings(2708, 21);
            CodeTable3 = LoadStrings(2834, 21);
            CodeTable4 = LoadStrings(2960, 21);
            CodeTable5 = LoadStrings(3086, 21);
            CodeTable6 = LoadStrings(3212, 21);
            CodeTable7 = LoadStrings(3338, 21);
            CodeTable8 = LoadStrings(3464, 21);
            CodeTable9 = LoadStrings(3590, 21);
            // Built once here; IsNumber reuses this one instance for every character it tests.
            NumberRegex = new System.Text.RegularExpressions.Regex(StringTable.Strings.BHKvKQIhP(3716));
        }

        /// <summary>
        /// Reads count entries at firstId, firstId+6, firstId+12 and so on, so count 3 from 100
        /// reads ids 100, 106 and 112.
        /// </summary>
        private static string[] LoadStrings(int firstId, int count)
        {
            string[] values = new string[count];
            for (int i = 0; i < count; i++)
            {
                values[i] = StringTable.Strings.BHKvKQIhP(firstId + i * 6);
            }
            return values;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Decrypt(string original)
        {
            // Uses the key at id 768, while Encrypt(string) reads id 808, so a round trip through
            // these two shortcuts needs both ids to give the same key.
            return Decrypt(original, StringTable.Strings.BHKvKQIhP(768));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] Decrypt(byte[] encrypted)
        {
            // Reads the key at id 788 while Encrypt(byte[]) reads id 828; key text becomes bytes
            // through Encoding.Default, which varies by platform, so both sides need the same
            // default.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(StringTable.Strings.BHKvKQIhP(788));
            return Decrypt(encrypted, bytes);
        }

        /// <summary>
        /// Decrypts with TripleDES keyed by the MD5 digest of key, in ECB mode with the provider's
        /// default PKCS7 padding; a wrong key usually surfaces as a CryptographicException from
        /// TransformFinalBlock, which this overload does not catch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] Decrypt(byte[] encrypted, byte[] key)
        {
            byte[] result;
            using (System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider = new System.Security.Cryptography.TripleDESCryptoServiceProvider())
            {
                // A 16-byte MD5 digest gives TripleDES its two-key form, where the first 8 bytes
                // serve as both the first and the third key.
                tripleDESCryptoServiceProvider.Key = MakeMD5(key);
                // ECB takes no IV, so the same plaintext and key always produce the same
                // ciphertext, and equal 8-byte blocks encrypt identically.
                tripleDESCryptoServiceProvider.Mode = System.Security.Cryptography.CipherMode.ECB;
                using (System.Security.Cryptography.ICryptoTransform transform = tripleDESCryptoServiceProvider.CreateDecryptor())
                {
                    result = transform.TransformFinalBlock(encrypted, 0, encrypted.Length);
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Decrypt(string original, string key)
        {
            return Decrypt(original, key, System.Text.Encoding.Default);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Decrypt(string encrypted, string key, System.Text.Encoding encoding)
        {
            string result = string.Empty;
            try
            {
                byte[] encryptedBytes = System.Convert.FromBase64String(encrypted);
                // The key is always turned into bytes with Encoding.Default, while the decrypted
                // bytes are read with the encoding passed in.
                byte[] keyBytes = System.Text.Encoding.Default.GetBytes(key);
                result = encoding.GetString(Decrypt(encryptedBytes, keyBytes));
            }
            catch
            {
                // Any failure, such as text that is not Base64, a wrong key or a null argument,
                // returns the input unchanged, so plain text passed in comes back as is.
                result = encrypted;
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Encrypt(string original)
        {
            return Encrypt(original, StringTable.Strings.BHKvKQIhP(808));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] Encrypt(byte[] original)
        {
            byte[] bytes = System.Text.Encoding.Default.GetBytes(StringTable.Strings.BHKvKQIhP(828));
            return Encrypt(original, bytes);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Encrypt(string original, string key)
        {
            // Unlike Decrypt(string, string, Encoding), this has no try/catch, so a null original
            // or key throws ArgumentNullException.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(original);
            byte[] keyBytes = System.Text.Encoding.Default.GetBytes(key);
            // With PKCS7 padding, n bytes encrypt to 8*(n/8+1) bytes: 5 bytes give 8 bytes and 12
            // Base64 characters, and 8 bytes give 16 bytes and 24 characters.
            return System.Convert.ToBase64String(Encrypt(bytes, keyBytes));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] Encrypt(byte[] original, byte[] key)
        {
            using (System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider = new System.Security.Cryptography.TripleDESCryptoServiceProvider())
            {
                tripleDESCryptoServiceProvider.Key = MakeMD5(key);
                tripleDESCryptoServiceProvider.Mode = System.Security.Cryptography.CipherMode.ECB;
                using (System.Security.Cryptography.ICryptoTransform transform = tripleDESCryptoServiceProvider.CreateEncryptor())
                {
                    // Returning inside the using blocks still disposes the transform and then the
                    // provider.
                    return transform.TransformFinalBlock(original, 0, original.Length);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] MakeMD5(byte[] original)
        {
            // Returns the 16-byte MD5 digest of original, which Encrypt and Decrypt use as the
            // TripleDES key.
            byte[] result = new System.Security.Cryptography.MD5CryptoServiceProvider().ComputeHash(original);
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncryptName(string name)
        {
            // Only values for which DSValidate.IsHasCHZN returns true are encrypted, with the key
            // at id 848; all others come back untouched.
            if (!DSValidate.IsHasCHZN(name))
            {
                return name;
            }
            return Encrypt(name, StringTable.Strings.BHKvKQIhP(848));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecryptName(string name)
        {
            // Mirror of EncryptName: a value passing DSValidate.IsHasCHZN is returned as is,
            // otherwise it is decrypted with key id 868, so a round trip needs ids 848 and 868 to
            // give the same key; Decrypt itself returns the input if that fails.
            if (DSValidate.IsHasCHZN(name))
            {
                return name;
            }
            return Decrypt(name, StringTable.Strings.BHKvKQIhP(868), System.Text.Encoding.Default);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncryptMobile(string eMobiledata)
        {
            string result = string.Empty;
            string[] digitCodes = MobileDigitCodes;
            string[] positionCodes = MobilePositionCodes;
            int length = 0;
            length = eMobiledata.Length;
            // Only exactly 11-character input is encoded; any other length, including empty, is
            // returned unchanged, while null throws at Length.
            if (length != 11)
            {
                result = eMobiledata;
            }
            else
            {
                string prefix = string.Empty;
                // The first two characters stay in clear as a prefix; the remaining nine are
                // encoded one by one.
                prefix = eMobiledata.Substring(0, 2);
                string body = string.Empty;
                body = eMobiledata.Substring(2, 9);
                // Appends the template read at id 888 and strips the id 928 text; the loop below
                // fills its placeholders.
                result = prefix + StringTable.Strings.BHKvKQIhP(888);
                result = result.Trim().Replace(StringTable.Strings.BHKvKQIhP(928), "");
                length = body.Trim().Length;
                int randomIndex = 0;
                string[] randomList = new string[9];
                System.Random rdm = new System.Random();
                // randomList becomes a permutation of 0-8, so digit i lands in slot randomList[i]
                // and the order of pairs in the output can differ between calls for the same
                // number.
                randomList = GetMobileRandomList(ref randomIndex, ref randomList, rdm);
                for (int i = 0; i < length; i++)
                {
                    int digit = 0;
                    string digitText = body[i].ToString();
                    // A non-digit in the body makes Convert.ToInt32 throw FormatException, which
                    // is not caught here.
                    digit = System.Convert.ToInt32(digitText);
                    string digitCode = digitCodes[digit];
                    string positionCode = positionCodes[i];
                    // Digit code first, position code second; DecoderMobile reads pairs in that
                    // order, and the position half is what lets it put each digit back in place
                    // despite the shuffled slots.
                    string code = digitCode.Trim() + positionCode.Trim();
                    code = code.Trim().Replace(StringTable.Strings.BHKvKQIhP(934), "");
                    string randomText = randomList[i];
                    int slot = 0;
                    slot = System.Convert.ToInt32(randomText);
                    string placeholder = string.Empty;
                    // Replace swaps every occurrence, so each slot's placeholder text must occur
                    // once in the template and not inside codes already substituted.
                    placeholder = StringTable.Strings.BHKvKQIhP(940) + slot;
                    placeholder = placeholder.Trim().Replace(StringTable.Strings.BHKvKQIhP(946), "");
                    // For body digits 3 and 7 with randomList starting 4, 0: slot 4 gets
                    // MobileDigitCodes[3]+MobilePositionCodes[0] and slot 0 gets
                    // MobileDigitCodes[7]+MobilePositionCodes[1].
                    result = result.Replace(placeholder, code);
                }
            }
            return result;
        }

        /// <summary>
        /// Fills list[0..8] with distinct values 0-8, drawing at random and recursing once per
        /// draw, rejected duplicates included, which averages about 25 nested calls; index ends at
        /// 8 and the same array is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string[] GetMobileRandomList(ref int index, ref string[] list, System.Random random)
        {
            int value = 0;
            value = random.Next(0, 9);
            // The first draw is stored without a duplicate check, since the list is still empty.
            if (index == 0)
            {
                list[index] = value.ToString();
                index++;
                GetMobileRandomList(ref index, ref list, random);
            }
            else if (!ContainsValue(list, value.ToString()))
            {
                list[index] = value.ToString();
                // Recursion stops once index 8 is stored; until then index advances and another
                // draw follows.
                if (index < 8)
                {
                    index++;
                    GetMobileRandomList(ref index, ref list, random);
                }
            }
            else
            {
                // A duplicate is discarded and redrawn for the same index.
                GetMobileRandomList(ref index, ref list, random);
            }
            return list;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool ContainsValue(string[] list, string value)
        {
            bool result = false;
            for (int i = 0; i < list.Length; i++)
            {
                object item = null;
                item = list[i];
                // The first null entry ends the scan, which is correct because the lists are
                // filled from index 0 upward with no gaps.
                if (item == null)
                {
                    break;
                }
                if (item != null && item.ToString() == value)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecoderMobile(string dMobiledata)
        {
            string result = string.Empty;
            int length = 0;
            length = dMobiledata.Length;
            // Only 20-character input is decoded, two clear characters plus nine two-character
            // pairs, which is what EncryptMobile emits when its filled template is 18 characters;
            // other lengths come back unchanged.
            if (length != 20)
            {
                result = dMobiledata;
            }
            else
            {
                int pairCount = 0;
                // pairCount is 10 and the loop starts at 1 to skip the prefix, so pairs come from
                // offsets 2, 4, up to 18.
                pairCount = length / 2;
                string prefix = string.Empty;
                prefix = dMobiledata.Substring(0, 2);
                result = prefix + StringTable.Strings.BHKvKQIhP(952);
                for (int i = 1; i < pairCount; i++)
                {
                    string pair = string.Empty;
                    pair = dMobiledata.Substring(i * 2, 2);
                    string digitChar = string.Empty;
                    string positionChar = string.Empty;
                    char c = pair[0];
                    digitChar = c.ToString();
                    positionChar = pair[1].ToString();
                    int digit = 0;
                    int position = 0;
                    // A character absent from either lookup gives -1, which flows into the
                    // placeholder or the digit text; nothing throws.
                    digit = MobileDigitChars.LastIndexOf(digitChar);
                    position = MobilePositionChars.LastIndexOf(positionChar);
                    string placeholder = string.Empty;
                    // The position half names the placeholder, so pairs may arrive in any order: a
                    // pair whose characters sit at index 5 and 2 puts "5" into the position 2
                    // placeholder.
                    placeholder = StringTable.Strings.BHKvKQIhP(992) + position;
                    result = result.Replace(placeholder, digit.ToString());
                }
                // The id 998 text is removed only after all nine substitutions.
                result = result.Trim().Replace(StringTable.Strings.BHKvKQIhP(998), "");
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncryptPhone(string ePhone)
        {
            string result = string.Empty;
            string[] digitCodes = PhoneDigitCodes;
            string[] positionCodes = PhonePositionCodes;
            int length = 0;
            length = ePhone.Length;
            // Inputs shorter than 7 characters are returned unchanged; longer ones keep all but
            // the last five in clear.
            if (length < 7)
            {
                result = ePhone;
            }
            else
            {
                // For a 7-character input prefixLength is 2 and characters 2-6 form the body; for
                // 12 characters prefixLength is 7.
                int prefixLength = length - 5;
                string prefix = string.Empty;
                prefix = ePhone.Substring(0, prefixLength);
                string body = string.Empty;
                body = ePhone.Substring(prefixLength, 5);
                result = prefix + StringTable.Strings.BHKvKQIhP(1004);
                result = result.Trim().Replace(StringTable.Strings.BHKvKQIhP(1028), "");
                length = body.Trim().Length;
                int randomIndex = 0;
                // Five slots; GetPhoneRandomList shuffles 0-4 so the five code pairs land in
                // random template positions, as in EncryptMobile.
                string[] randomList = new string[5];
                System.Random rdm = new System.Random();
                randomList = GetPhoneRandomList(ref randomIndex, ref randomList, rdm);
                for (int i = 0; i < length; i++)
                {
                    int digit = 0;
                    string digitText = body[i].ToString();
                    // A non-digit among the last five throws FormatException; earlier characters
                    // are never checked.
                    digit = System.Convert.ToInt32(digitText);
                    string digitCode = digitCodes[digit];
                    string positionCode = positionCodes[i];
                    string code = digitCode.Trim() + positionCode.Trim();
                    code = code.Trim().Replace(StringTable.Strings.BHKvKQIhP(1034), "");
                    string randomText = randomList[i];
                    int slot = 0;
                    slot = System.Convert.ToInt32(randomText);
                    string placeholder = string.Empty;
                    placeholder = StringTable.Strings.BHKvKQIhP(1040) + slot;
                    placeholder = placeholder.Trim().Replace(StringTable.Strings.BHKvKQIhP(1046), "");
                    result = result.Replace(placeholder, code);
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecoderPhone(string dPhonedata)
        {
            string result = string.Empty;
            int length = 0;
            length = dPhonedata.Length;
            // Needs more than 10 characters: everything before the last 10 is the clear prefix and
            // the last 10 are five two-character pairs; 10 or fewer come back unchanged.
            if (length > 10)
            {
                // A 7-character phone encodes to 12 characters when its filled template is ten
                // characters, giving prefixLength 2 here, the same prefix EncryptPhone kept.
                int prefixLength = length - 10;
                string prefix = string.Empty;
                prefix = dPhonedata.Substring(0, prefixLength);
                string body = string.Empty;
                body = dPhonedata.Substring(prefixLength, 10);
                result = prefix + StringTable.Strings.BHKvKQIhP(1052);
                for (int i = 0; i < 5; i++)
                {
                    string pair = string.Empty;
                    pair = body.Substring(i * 2, 2);
                    string digitChar = string.Empty;
                    string positionChar = string.Empty;
                    char c = pair[0];
                    digitChar = c.ToString();
                    positionChar = pair[1].ToString();
                    int digit = 0;
                    int position = 0;
                    // Digit from the first character and position from the second, matching
                    // EncryptPhone's order.
                    digit = PhoneDigitChars.LastIndexOf(digitChar);
                    position = PhonePositionChars.LastIndexOf(positionChar);
                    string placeholder = string.Empty;
                    placeholder = StringTable.Strings.BHKvKQIhP(1076) + position;
                    result = result.Replace(placeholder, digit.ToString());
                }
                result = result.Trim().Replace(StringTable.Strings.BHKvKQIhP(1082), "");
            }
            else
            {
                result = dPhonedata;
            }
            return result;
        }

        /// <summary>
        /// Same procedure as GetMobileRandomList over 0-4, stopping once index 4 is filled; it
        /// writes through both ref arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string[] GetPhoneRandomList(ref int rdmindex, ref string[] RandomList, System.Random rdm)
        {
            int value = 0;
            value = rdm.Next(0, 5);
            if (rdmindex == 0)
            {
                RandomList[rdmindex] = value.ToString();
                rdmindex++;
                GetPhoneRandomList(ref rdmindex, ref RandomList, rdm);
            }
            else if (!ContainsValue(RandomList, value.ToString()))
            {
                RandomList[rdmindex] = value.ToString();
                if (rdmindex < 4)
                {
                    rdmindex++;
                    GetPhoneRandomList(ref rdmindex, ref RandomList, rdm);
                }
            }
            else
            {
                GetPhoneRandomList(ref rdmindex, ref RandomList, rdm);
            }
            return RandomList;
        }

        /// <summary>
        /// General shuffle: draws values 0 to count-1 until list[0..count-1] holds each once;
        /// callers pass count equal to list.Length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string[] GetRandomList(ref int index, ref string[] list, System.Random random, int count)
        {
            int value = 0;
            value = random.Next(0, count);
            if (index == 0)
            {
                list[index] = value.ToString();
                index++;
                GetRandomList(ref index, ref list, random, count);
            }
            else if (!ContainsValue(list, value.ToString()))
            {
                list[index] = value.ToString();
                // Stops once index count-1 is filled; count 5 matches GetPhoneRandomList and count
                // 9 matches GetMobileRandomList.
                if (index < count - 1)
                {
                    index++;
                    GetRandomList(ref index, ref list, random, count);
                }
            }
            else
            {
                GetRandomList(ref index, ref list, random, count);
            }
            return list;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncryptSFZH(string eSFZHdata)
        {
            string result = string.Empty;
            string[] positionCodes = IdPositionCodes;
            string[] digitCodes = IdDigitCodes;
            int length = 0;
            length = eSFZHdata.Length;
            // Only 15- or 18-character values are encoded; every other length skips straight to
            // the final removal below.
            switch (length)
            {
                default:
                    result = eSFZHdata;
                    break;
                case 15:
                case 18:
                    {
                        string idText = string.Empty;
                        idText = eSFZHdata;
                        // Each length has its own template, id 1088 for 18 and id 1182 for 15,
                        // whose placeholders the loop fills.
                        if (eSFZHdata.Length == 18)
                        {
                            result = StringTable.Strings.BHKvKQIhP(1088);
                        }
                        else if (eSFZHdata.Length == 15)
                        {
                            result = StringTable.Strings.BHKvKQIhP(1182);
                        }
                        result = result.Trim().Replace(StringTable.Strings.BHKvKQIhP(1258), "");
                        length = idText.Trim().Length;
                        int randomIndex = 0;
                        // One slot per character, shuffled over 0 to length-1.
                        string[] randomList = new string[length];
                        System.Random rdm = new System.Random();
                        randomList = GetRandomList(ref randomIndex, ref randomList, rdm, length);
                        for (int i = 0; i < length; i++)
                        {
                            int digit = 0;
                            string charText = idText[i].ToString();
                            string positionCode = positionCodes[i];
                            string valueCode = string.Empty;
                            // Digits use IdDigitCodes; any other character, such as a letter, is
                            // written lowercased, and DecoderSFZH uppercases it again when it is
                            // not found in IdDigitChars, so letters must not occur there.
                            if (IsNumber(charText))
                            {
                                digit = System.Convert.ToInt32(charText);
                                valueCode = digitCodes[digit];
                            }
                            else
                            {
                                valueCode = charText.ToLower();
                            }
                            // Position code first and value second, the reverse of the mobile and
                            // phone pairs; DecoderSFZH reads them in this order.
                            string code = positionCode.Trim() + valueCode.Trim();
                            code = code.Trim();
                            // DecoderSFZH reads fixed two-character pairs, so after these wrappers
                            // and removals each input character must end as exactly two characters
                            // in the output.
                            code = StringTable.Strings.BHKvKQIhP(1264) + code + StringTable.Strings.BHKvKQIhP(1270);
                            code = code.Trim().Replace(StringTable.Strings.BHKvKQIhP(1276), "");
                            string randomText = randomList[i];
                            int slot = 0;
                            slot = System.Convert.ToInt32(randomText);
                            string placeholder = string.Empty;
                            placeholder = StringTable.Strings.BHKvKQIhP(1282) + slot + StringTable.Strings.BHKvKQIhP(1288);
                            placeholder = placeholder.Trim().Replace(StringTable.Strings.BHKvKQIhP(1294), "");
                            result = result.Replace(placeholder, code);
                        }
                        break;
                    }
            }
            // This removal runs for every length, so input of an unsupported length can still lose
            // any id 1300 text it contains.
            result = result.Replace(StringTable.Strings.BHKvKQIhP(1300), "");
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecoderSFZH(string dSFZHdata)
        {
            string result = string.Empty;
            int length = 0;
            length = dSFZHdata.Length;
            switch (length)
            {
                default:
                    result = dSFZHdata;
                    break;
                // Accepts 30 or 36 characters, that is 15 or 18 pairs, twice the two SFZH lengths.
                case 30:
                case 36:
                    {
                        int pairCount = 0;
                        // pairCount picks the template: 18 pairs use id 1306 and 15 pairs id 1400.
                        pairCount = length / 2;
                        if (pairCount == 18)
                        {
                            result = StringTable.Strings.BHKvKQIhP(1306);
                        }
                        else if (pairCount == 15)
                        {
                            result = StringTable.Strings.BHKvKQIhP(1400);
                        }
                        for (int i = 0; i < pairCount; i++)
                        {
                            string pair = string.Empty;
                            pair = dSFZHdata.Substring(i * 2, 2);
                            string positionChar = string.Empty;
                            string valueChar = string.Empty;
                            char c = pair[0];
                            positionChar = c.ToString();
                            valueChar = pair[1].ToString();
                            int position = 0;
                            // The first character of each pair locates the placeholder, so
                            // shuffled pairs still reach their original positions.
                            position = IdPositionChars.LastIndexOf(positionChar);
                            string placeholder = string.Empty;
                            placeholder = position.ToString();
                            placeholder = StringTable.Strings.BHKvKQIhP(1476) + placeholder + StringTable.Strings.BHKvKQIhP(1482);
                            placeholder = placeholder.Trim().Replace(StringTable.Strings.BHKvKQIhP(1488), "");
                            int digitIndex = 0;
                            // A hit in IdDigitChars yields the digit index as the value; a miss
                            // yields the character uppercased.
                            digitIndex = IdDigitChars.LastIndexOf(valueChar);
                            string value = string.Empty;
                            if (digitIndex >= 0)
                            {
                                int digit = IdDigitChars.LastIndexOf(valueChar);
                                value = StringTable.Strings.BHKvKQIhP(1494) + digit + StringTable.Strings.BHKvKQIhP(1502);
                            }
                            else
                            {
                                value = StringTable.Strings.BHKvKQIhP(1510) + valueChar.ToUpper() + StringTable.Strings.BHKvKQIhP(1518);
                            }
                            result = result.Replace(placeholder, value);
                        }
                        // After every placeholder is filled, five more table texts are removed and
                        // the result is trimmed.
                        result = result.Trim().Replace(StringTable.Strings.BHKvKQIhP(1526), "").Replace(StringTable.Strings.BHKvKQIhP(1532), "")
                            .Replace(StringTable.Strings.BHKvKQIhP(1538), "");
                        result = result.Replace(StringTable.Strings.BHKvKQIhP(1544), "").Replace(StringTable.Strings.BHKvKQIhP(1550), "").Trim();
                        break;
                    }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecoderBBBM(string eBBBMStr)
        {
            string text = string.Empty;
            try
            {
                int total = 0;
                int segmentCount = 0;
                segmentCount = DecodeSegmentLengths.Length;
                int inputLength = 0;
                inputLength = eBBBMStr.Length;
                for (int i = 0; i < segmentCount; i++)
                {
                    total += DecodeSegmentLengths[i];
                }
                // The input must be exactly 42 characters, the sum of DecodeSegmentLengths;
                // otherwise the id 1556 text is returned instead of the input.
                if (inputLength != total)
                {
                    return StringTable.Strings.BHKvKQIhP(1556);
                }
                string segment = string.Empty;
                int offset = 0;
                for (int i = 0; i < segmentCount; i++)
                {
                    int segmentLength = 0;
                    segmentLength = DecodeSegmentLengths[i];
                    segment = eBBBMStr.Substring(offset, segmentLength);
                    offset += segmentLength;
                    string[] table = null;
                    // The table is chosen by the segment's first encoded character through
                    // SymbolTable.AliasIndex; an unknown character gives a null table, and the
                    // resulting exception is caught below.
                    table = GetDecodeTable(segment);
                    string decoded = string.Empty;
                    // The reordering below assumes each encoded character decodes to exactly one
                    // character, keeping the total at 42.
                    decoded = DecodeSegment(table, segment);
                    text += decoded;
                }
                string[] parts = new string[5];
                // Slices [0,4), [10,26), [4,10), [36,42) and [26,36) of the decoded text,
                // restoring the 4,16,6,6,10 layout of the plain value.
                parts[0] = text.Substring(0, DecodeSegmentLengths[0]);
                parts[1] = text.Substring(DecodeSegmentLengths[0] + DecodeSegmentLengths[1], DecodeSegmentLengths[2]);
                parts[2] = text.Substring(DecodeSegmentLengths[0], DecodeSegmentLengths[1]);
                parts[3] = text.Substring(DecodeSegmentLengths[0] + DecodeSegmentLengths[1] + DecodeSegmentLengths[2] + DecodeSegmentLengths[3], DecodeSegmentLengths[4]);
                parts[4] = text.Substring(DecodeSegmentLengths[0] + DecodeSegmentLengths[1] + DecodeSegmentLengths[2], DecodeSegmentLengths[3]);
                text = string.Concat(parts);
            }
            catch (System.Exception ex)
            {
                // Any failure, such as a short decode making Substring throw or a null input,
                // stores the message in ExceptionMessage and returns the id 1564 text.
                ExceptionMessage = ex.Message.ToString();
                return StringTable.Strings.BHKvKQIhP(1564);
            }
            return text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncryptBBBM(string BBBMStr)
        {
            string text = string.Empty;
            try
            {
                int total = 0;
                int segmentCount = 0;
                segmentCount = EncodeSegmentLengths.Length;
                int inputLength = 0;
                inputLength = BBBMStr.Length;
                for (int i = 0; i < segmentCount; i++)
                {
                    total += EncodeSegmentLengths[i];
                }
                // Plain values must be 42 characters, the sum of EncodeSegmentLengths; otherwise
                // the id 1570 text is returned.
                if (inputLength != total)
                {
                    return StringTable.Strings.BHKvKQIhP(1570);
                }
                string segment = string.Empty;
                int offset = 0;
                for (int i = 0; i < segmentCount; i++)
                {
                    int segmentLength = 0;
                    segmentLength = EncodeSegmentLengths[i];
                    segment = BBBMStr.Substring(offset, segmentLength);
                    offset += segmentLength;
                    string[] table = null;
                    // The table depends on each segment's first plain character, so it must be a
                    // digit; a letter throws FormatException inside GetEncodeTable and lands in
                    // the catch below.
                    table = GetEncodeTable(segment);
                    string encoded = string.Empty;
                    // Each plain character becomes one table entry; the output keeps the plain
                    // length only when every entry used is one character.
                    encoded = EncodeSegment(table, segment);
                    text += encoded;
                }
                string[] parts = new string[5];
                // Moves the 6-wide third segment ahead of the 16-wide second, and the 10-wide
                // fifth ahead of the 6-wide fourth.
                parts[0] = text.Substring(0, EncodeSegmentLengths[0]);
                parts[1] = text.Substring(EncodeSegmentLengths[0] + EncodeSegmentLengths[1], EncodeSegmentLengths[2]);
                parts[2] = text.Substring(EncodeSegmentLengths[0], EncodeSegmentLengths[1]);
                parts[3] = text.Substring(EncodeSegmentLengths[0] + EncodeSegmentLengths[1] + EncodeSegmentLengths[2] + EncodeSegmentLengths[3], EncodeSegmentLengths[4]);
                parts[4] = text.Substring(EncodeSegmentLengths[0] + EncodeSegmentLengths[1] + EncodeSegmentLengths[2], EncodeSegmentLengths[3]);
                text = string.Concat(parts);
            }
            catch (System.Exception ex)
            {
                // Failure records the exception message and returns the id 1578 text, never the
                // input.
                ExceptionMessage = ex.Message.ToString();
                return StringTable.Strings.BHKvKQIhP(1578);
            }
            return text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string[] GetEncodeTable(string segment)
        {
            string firstChar = string.Empty;
            firstChar = segment.Substring(0, 1);
            string tableKey = string.Empty;
            // The segment's first character picks one of the ten SegmentTableKeys; a non-digit
            // makes Convert.ToInt32 throw FormatException.
            tableKey = SegmentTableKeys[System.Convert.ToInt32(firstChar)];
            string[] result = null;
            string key;
            // A null key leaves the result null; EncodeSegment then fails on the first digit it
            // looks up.
            if ((key = tableKey) != null)
            {
                // NameIndex is built on first use and kept on SymbolTable for later calls;
                // Dictionary.Add throws ArgumentException if two loaded keys are equal.
                if (SymbolTable.NameIndex == null)
                {
                    System.Collections.Generic.Dictionary<string, int> dictionary = new System.Collections.Generic.Dictionary<string, int>(10);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1584), 0);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1590), 1);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1596), 2);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1602), 3);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1608), 4);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1614), 5);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1620), 6);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1626), 7);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1632), 8);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1638), 9);
                    SymbolTable.NameIndex = dictionary;
                }
                // A key missing from NameIndex also yields null; otherwise the mapped number 0-9
                // selects CodeTable0 to CodeTable9.
                if (SymbolTable.NameIndex.TryGetValue(key, out var value))
                {
                    switch (value)
                    {
                        case 0:
                            result = CodeTable0;
                            break;
                        case 1:
                            result = CodeTable1;
                            break;
                        case 2:
                            result = CodeTable2;
                            break;
                        case 3:
                            result = CodeTable3;
                            break;
                        case 4:
                            result = CodeTable4;
                            break;
                        case 5:
                            result = CodeTable5;
                            break;
                        case 6:
                            result = CodeTable6;
                            break;
                        case 7:
                            result = CodeTable7;
                            break;
                        case 8:
                            result = CodeTable8;
                            break;
                        case 9:
                            result = CodeTable9;
                            break;
                    }
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string[] GetDecodeTable(string segment)
        {
            string firstChar = string.Empty;
            // Unlike encoding, the first encoded character itself is the key, in a separate
            // AliasIndex, so for a round trip the code a table gives a segment's first digit must
            // lead back to that same table.
            firstChar = segment.Substring(0, 1);
            string[] result = null;
            string key;
            if ((key = firstChar) != null)
            {
                // AliasIndex is filled lazily like NameIndex, from ids 1644 to 1698.
                if (SymbolTable.AliasIndex == null)
                {
                    System.Collections.Generic.Dictionary<string, int> dictionary = new System.Collections.Generic.Dictionary<string, int>(10);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1644), 0);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1650), 1);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1656), 2);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1662), 3);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1668), 4);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1674), 5);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1680), 6);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1686), 7);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1692), 8);
                    dictionary.Add(StringTable.Strings.BHKvKQIhP(1698), 9);
                    SymbolTable.AliasIndex = dictionary;
                }
                if (SymbolTable.AliasIndex.TryGetValue(key, out var value))
                {
                    switch (value)
                    {
                        case 0:
                            result = CodeTable0;
                            break;
                        case 1:
                            result = CodeTable1;
                            break;
                        case 2:
                            result = CodeTable2;
                            break;
                        case 3:
                            result = CodeTable3;
                            break;
                        case 4:
                            result = CodeTable4;
                            break;
                        case 5:
                            result = CodeTable5;
                            break;
                        case 6:
                            result = CodeTable6;
                            break;
                        case 7:
                            result = CodeTable7;
                            break;
                        case 8:
                            result = CodeTable8;
                            break;
                        case 9:
                            result = CodeTable9;
                            break;
                    }
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string EncodeSegment(string[] table, string segment)
        {
            string text = string.Empty;
            int length = 0;
            length = segment.Length;
            for (int i = 0; i < length; i++)
            {
                string charText = string.Empty;
                charText = segment.Substring(i, 1);
                int index = 0;
                // Characters equal to the id 1704 text become the id 1710 text without a table
                // lookup; every other character must be a single digit or Convert.ToInt32 throws.
                if (charText != StringTable.Strings.BHKvKQIhP(1704))
                {
                    index = System.Convert.ToInt32(charText);
                    // Only indexes 0-9 are reachable, so entries 10-20 of each 21-entry table are
                    // never emitted here.
                    text += table[index];
                }
                else
                {
                    text += StringTable.Strings.BHKvKQIhP(1710);
                }
            }
            return text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string DecodeSegment(string[] table, string segment)
        {
            string result = string.Empty;
            int length = 0;
            length = segment.Length;
            for (int i = 0; i < length; i++)
            {
                string charText = string.Empty;
                charText = segment.Substring(i, 1);
                // Scans the table in order and stops at the first match, so duplicate entries
                // decode to the lowest index.
                for (int j = 0; j < table.Length; j++)
                {
                    if (charText == table[j])
                    {
                        // Appends the index as text; an index of 10 or more adds two characters,
                        // which would shift the BBBM reorder offsets.
                        result += j;
                        break;
                    }
                    // Because this check sits inside the scan, it takes effect at j = 0 unless
                    // table[0] matched first; a character matching neither the table nor this text
                    // adds nothing.
                    if (charText == StringTable.Strings.BHKvKQIhP(1716))
                    {
                        result += StringTable.Strings.BHKvKQIhP(1722);
                        break;
                    }
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsNumber(string inputData)
        {
            // Tests with the shared NumberRegex; a null argument makes Regex.Match throw
            // ArgumentNullException.
            return NumberRegex.Match(inputData).Success;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncryptNum(string eData)
        {
            string result = string.Empty;
            string[] positionCodes = IdPositionCodes;
            string[] digitCodes = IdDigitCodes;
            int length = 0;
            length = eData.Length;
            // Encodes 1 to 18 characters, the count of IdPositionCodes; empty or longer values
            // only pass through the final removal.
            if (length > 0 && length <= positionCodes.Length)
            {
                string dataText = string.Empty;
                dataText = eData;
                // The template is built from the length instead of read from the table, one
                // placeholder per character, so 3 characters give placeholders 0, 1 and 2.
                result = BuildTemplate(eData.Length);
                result = result.Trim().Replace(StringTable.Strings.BHKvKQIhP(1728), "");
                length = dataText.Trim().Length;
                int randomIndex = 0;
                string[] randomList = new string[length];
                System.Random rdm = new System.Random();
                // Same per-character scheme as EncryptSFZH: shuffled slots, position code then
                // value code, digits through IdDigitCodes and other characters lowercased.
                randomList = GetRandomList(ref randomIndex, ref randomList, rdm, length);
                for (int i = 0; i < length; i++)
                {
                    int digit = 0;
                    string charText = dataText[i].ToString();
                    string positionCode = positionCodes[i];
                    string valueCode = string.Empty;
                    if (IsNumber(charText))
                    {
                        digit = System.Convert.ToInt32(charText);
                        valueCode = digitCodes[digit];
                    }
                    else
                    {
                        valueCode = charText.ToLower();
                    }
                    string code = positionCode.Trim() + valueCode.Trim();
                    code = code.Trim();
                    code = StringTable.Strings.BHKvKQIhP(1734) + code + StringTable.Strings.BHKvKQIhP(1740);
                    code = code.Trim().Replace(StringTable.Strings.BHKvKQIhP(1746), "");
                    string randomText = randomList[i];
                    int slot = 0;
                    slot = System.Convert.ToInt32(randomText);
                    string placeholder = string.Empty;
                    placeholder = StringTable.Strings.BHKvKQIhP(1752) + slot + StringTable.Strings.BHKvKQIhP(1758);
                    placeholder = placeholder.Trim().Replace(StringTable.Strings.BHKvKQIhP(1764), "");
                    result = result.Replace(placeholder, code);
                }
            }
            else
            {
                result = eData;
            }
            // Runs for every input, so values of unsupported length still have the id 1770 text
            // removed.
            result = result.Replace(StringTable.Strings.BHKvKQIhP(1770), "");
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecoderNum(string dData)
        {
            string result = string.Empty;
            int length = 0;
            length = dData.Length;
            // Any input of two or more characters is decoded; one character or empty is returned
            // unchanged, and null throws at Length.
            if (length >= 2)
            {
                // Integer division drops a trailing odd character: 7 characters give 3 pairs and
                // the seventh is ignored.
                int pairCount = length / 2;
                // The rebuilt template matches the one EncryptNum used only when each input
                // character became exactly one pair.
                result = BuildTemplate(pairCount);
                for (int i = 0; i < pairCount; i++)
                {
                    string pair = string.Empty;
                    pair = dData.Substring(i * 2, 2);
                    string positionChar = string.Empty;
                    string valueChar = string.Empty;
                    char c = pair[0];
                    positionChar = c.ToString();
                    valueChar = pair[1].ToString();
                    int position = 0;
                    // Positions come from IdPositionChars as in DecoderSFZH, and a value absent
                    // from IdDigitChars is restored uppercased.
                    position = IdPositionChars.LastIndexOf(positionChar);
                    string placeholder = string.Empty;
                    placeholder = position.ToString();
                    placeholder = StringTable.Strings.BHKvKQIhP(1776) + placeholder + StringTable.Strings.BHKvKQIhP(1782);
                    placeholder = placeholder.Trim().Replace(StringTable.Strings.BHKvKQIhP(1788), "");
                    int digitIndex = 0;
                    digitIndex = IdDigitChars.LastIndexOf(valueChar);
                    string value = string.Empty;
                    if (digitIndex >= 0)
                    {
                        int digit = IdDigitChars.LastIndexOf(valueChar);
                        value = StringTable.Strings.BHKvKQIhP(1794) + digit + StringTable.Strings.BHKvKQIhP(1802);
                    }
                    else
                    {
                        value = StringTable.Strings.BHKvKQIhP(1810) + valueChar.ToUpper() + StringTable.Strings.BHKvKQIhP(1818);
                    }
                    result = result.Replace(placeholder, value);
                }
                // Same trailing removals and trim as DecoderSFZH, using ids 1826 to 1850.
                result = result.Trim().Replace(StringTable.Strings.BHKvKQIhP(1826), "").Replace(StringTable.Strings.BHKvKQIhP(1832), "")
                    .Replace(StringTable.Strings.BHKvKQIhP(1838), "");
                result = result.Replace(StringTable.Strings.BHKvKQIhP(1844), "").Replace(StringTable.Strings.BHKvKQIhP(1850), "").Trim();
            }
            else
            {
                result = dData;
            }
            return result;
        }

        /// <summary>
        /// Decodes with DecoderNum and keeps only the last len characters when the result is
        /// longer: a decoded "000123" with len 4 gives "0123"; shorter or equal results are
        /// returned whole.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDDataValue(string EncryptCode, int len)
        {
            string result = string.Empty;
            result = DecoderNum(EncryptCode);
            int length = 0;
            length = result.Length;
            if (!string.IsNullOrEmpty(result) && length > len)
            {
                result = result.Substring(length - len, len);
            }
            return result;
        }

        /// <summary>
        /// Concatenates the id 1856 text followed by each index 0 to count-1, then the id 1862
        /// text; count 2 gives the 1856 text, "0", the 1856 text, "1", then the closing text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string BuildTemplate(int count)
        {
            string text = string.Empty;
            for (int i = 0; i < count; i++)
            {
                text = text + StringTable.Strings.BHKvKQIhP(1856) + i;
            }
            // A count of 0 or less returns an empty string with no closing text.
            if (!string.IsNullOrEmpty(text))
            {
                text += StringTable.Strings.BHKvKQIhP(1862);
            }
            return text;
        }
    }
}
