/*
 * Runs SM4 in ECB mode through BouncyCastle's SM4Engine, one 16-byte block at a time, with
 * optional PKCS7-style padding switched by ctx.isPadding. A setkey method must be called first: it
 * records the direction in ctx.mode (1 encrypt, 0 decrypt) and initialises the single engine this
 * instance reuses across calls.
 */
using System;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace CYVEREL.CommonBLL.DEncrypt
{
    /// <summary>
    /// 国密SM4分组加密（ECB），分组运算交给BouncyCastle的SM4Engine
    /// </summary>
    public class SM4
    {
        private const int BlockSize = 16;
        private readonly SM4Engine engine = new SM4Engine();

        public void sm4_setkey_enc(SM4_Context ctx, byte[] key)
        {
            ctx.mode = 1;
            engine.Init(true, new KeyParameter(key));
        }

        public void sm4_setkey_dec(SM4_Context ctx, byte[] key)
        {
            ctx.mode = 0;
            engine.Init(false, new KeyParameter(key));
        }

        public byte[] sm4_crypt_ecb(SM4_Context ctx, byte[] input)
        {
            if (ctx.isPadding && ctx.mode == 1)
            {
                // Padding adds 1 to 16 bytes: a 20-byte input gets 12 bytes of value 12, and a
                // 32-byte input gets a full extra block of 16s.
                int pad = BlockSize - input.Length % BlockSize;
                byte[] padded = new byte[input.Length + pad];
                Array.Copy(input, padded, input.Length);
                for (int i = input.Length; i < padded.Length; i++)
                {
                    padded[i] = (byte)pad;
                }
                input = padded;
            }
            byte[] output = new byte[input.Length];
            for (int i = 0; i + BlockSize <= input.Length; i += BlockSize)
            {
                engine.ProcessBlock(input, i, output, i);
            }
            if (ctx.isPadding && ctx.mode == 0 && output.Length > 0)
            {
                // The last decrypted byte says how many bytes to drop, e.g. 12 trims a 32-byte
                // result to 20.
                int pad = output[output.Length - 1];
                byte[] unpadded = new byte[output.Length - pad];
                Array.Copy(output, unpadded, unpadded.Length);
                output = unpadded;
            }
            return output;
        }
    }
}
