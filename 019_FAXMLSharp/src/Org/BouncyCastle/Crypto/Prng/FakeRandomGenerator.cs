/*
 * Hands out bytes queued by AddData in write order, then fills any shortfall from the wrapped
 * generator, which also receives all seed material.
 */
using System;
using System.IO;

namespace Org.BouncyCastle.Crypto.Prng
{
    // !!! ONLY TO BE USED FOR XML SIGNATURES! NOT SAFE FOR ANYTHING ELSE !!!
    internal class FakeRandomGenerator : IRandomGenerator
    {
        private MemoryStream _fakeRandom = new MemoryStream();
        /// <summary>
        /// Offset of the next unread queued byte; the stream's own Position stays at its end so
        /// writes append.
        /// </summary>
        private long _fakeRandomPosition;
        private IRandomGenerator _otherRandomGenerator;

        public FakeRandomGenerator(IRandomGenerator otherRandomGenerator)
        {
            _otherRandomGenerator = otherRandomGenerator;
        }

        public void AddData(byte[] data)
        {
            this.AddData(data, 0, data.Length);
        }

        public void AddData(byte[] data, int offset, int length)
        {
            lock (_fakeRandom)
            {
                _fakeRandom.Write(data, offset, length);
            }
        }

        public void AddSeedMaterial(long seed)
        {
            _otherRandomGenerator.AddSeedMaterial(seed);
        }

        public void AddSeedMaterial(byte[] seed)
        {
            _otherRandomGenerator.AddSeedMaterial(seed);
        }

        public void NextBytes(byte[] bytes, int start, int len)
        {
            // Unread count is end minus read offset, capped at len: with 3 queued and len 8, left
            // is 3.
            long left = System.Math.Min(_fakeRandom.Position - _fakeRandomPosition, len);
            lock (_fakeRandom)
            {
                _fakeRandom.Position = _fakeRandomPosition;
                _fakeRandom.Read(bytes, start, len);
                _fakeRandomPosition = _fakeRandom.Position;
                // Returning to the end keeps later AddData calls appending after unread bytes.
                _fakeRandom.Seek(0, SeekOrigin.End);
            }
            len -= (int)left;
            if (len > 0)
            {
                // The wrapped generator fills the rest, e.g. 5 bytes from start + 3.
                _otherRandomGenerator.NextBytes(bytes, start + (int)left, len);
            }
        }

        public void NextBytes(byte[] bytes)
        {
            this.NextBytes(bytes, 0, bytes.Length);
        }
    }
}
