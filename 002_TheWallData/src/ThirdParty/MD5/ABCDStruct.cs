/*
 * Holds four unsigned 32-bit words named as in MD5's state. As a struct, assigning it copies all
 * four words.
 */
using System.Security.Cryptography;

namespace ThirdParty.MD5 {
	internal struct ABCDStruct {
		public uint A;
		public uint B;
		public uint C;
		public uint D;
	}
}
