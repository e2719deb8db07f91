/*
 * Validates one fixed-layout byte record against a processing date, a procedure code and an
 * optional header, and records each problem as a numbered error on the ErrorRecord instead of
 * stopping at the first one. dua_dsko walks the record with a running offset, so every field check
 * depends on the widths consumed before it. It then passes each trailing block to dua_dbfe. Both
 * methods return the record's error count, or the result of pfd_svchk_add_error when a length or
 * block-structure problem ends the check early; a 9 from dua_dbfe is passed straight back.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.ralvavik.svcheck {

public partial class DuaCheck : java.lang.Object {

/// <summary>
/// Checks the fixed part field by field, then the optional trailing blocks. The flag bits on record
/// widen what is accepted: bit 1 admits shorter input, bit 2 admits longer input whose surplus is
/// spaces, and bit 4 narrows which company numbers pass.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
[ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
[LineNumberTableAttribute(new byte[] { 162, 114, 136, 99, 99, 130, 136, 139, 136, 138, 136, 194, 138, 162, 235, 69, 
112, 136, 132, 255, 160, 203, 79, 99, 226, 80, 141, 168, 99, 226, 71, 154, 
168, 99, 226, 69, 99, 162, 104, 227, 69, 112, 136, 164, 132, 142, 200, 165, 
138, 135, 133, 205, 148, 141, 173, 140, 138, 138, 179, 146, 234, 69, 137, 232, 
70, 132, 138, 168, 198, 132, 143, 200, 197, 131, 106, 170, 138, 133, 141, 170, 
133, 141, 234, 69, 200, 132, 133, 136, 235, 69, 139, 101, 237, 69, 138, 101, 
109, 140, 141, 110, 168, 106, 136, 137, 140, 133, 102, 232, 69, 164, 137, 101, 
106, 146, 116, 168, 164, 196, 138, 99, 202, 136, 137, 99, 168, 137, 132, 101, 
138, 232, 69, 164, 138, 99, 202, 136, 132, 100, 202, 100, 136, 101, 232, 70, 
164, 135, 138, 133, 202, 148, 138, 170, 140, 200, 132, 106, 136, 198, 132, 110, 
168, 229, 69, 196, 164, 107, 136, 165, 165, 165, 107, 136, 165, 107, 136, 165, 
165, 197, 110, 136, 164, 107, 136, 165, 107, 136, 165, 133, 168, 133, 206, 163, 
159, 1, 133, 138, 134, 138, 134, 168, 101, 133, 136, 132, 205, 195, 159, 3, 
168, 100, 196, 132, 205, 163, 191, 37, 141, 145, 109, 138, 191, 21, 168, 100, 
198, 132, 205, 163, 153, 168, 100, 197, 132, 205, 163, 153, 168, 100, 136, 167, 
136, 136, 112, 139, 109, 131, 101, 101, 111, 200, 133, 203, 132, 138, 132, 135, 
235, 60, 234, 74, 203 })]
internal static int dua_dsko(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] header, string processingDate) {
// m_iVerarbDate is compared as a yyyymmdd integer such as 20160101. A value of -1 fails every
// lower-bound check, and the create-date checks skip it explicitly.
Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate); 
// restLength counts the bytes left for the trailing blocks. bufferLength counts the bytes left for
// the last fields, which may be cut short.
int restLength = data.Length; 
int bufferLength = data.Length; 
int pos = 0; 
// A length mismatch first sets the reported data length to the nominal length. Short input passes
// only with flag bit 1 and at least the V2 minimum; long input passes only with flag bit 2.
if (restLength != DUA_DSKO_LENGTH) {result.m_iDataLength = DUA_DSKO_LENGTH; 
bool accepted; 
if (restLength < DUA_DSKO_LENGTH) {accepted = (record.m_iFlags & 1) != 0 && restLength >= DUA_DSKO_MIN_LENGTH_V2;
} else {accepted = (record.m_iFlags & 2) != 0;
}if (!accepted) {return Misc.pfd_svchk_add_error(record, 41);
}}if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSKO, 0, 4) != 0) {DUA_ADD_ERROR(record, 42);
}pos += 4; 
int special; 
// Sorts the procedure code into three groups. Some codes are always allowed, some are rejected
// from 2016-01-01 on, and some are rejected only during 2016. Anything unlisted gets error 17.
switch (procedure) {case 3:case 4:case 5:case 6:case 7:case 10:case 15:case 37: 
case 38:case 41:case 73:case 74:special = 0; 
break;case 8:case 11:case 13:case 14:case 16:case 18:case 19:case 20: 
case 22:case 23:case 39:case 44:case 45:if (processing.m_iVerarbDate >= 20160101) {DUA_ADD_ERROR(record, 17);
}special = 0; 
// Example: procedure 12 with date 20160701 gets error 17, but with 20170101 it does not.
break;case 9:case 12:case 40:case 43:if (processing.m_iVerarbDate >= 20160101 && processing.m_iVerarbDate < 20170101) {DUA_ADD_ERROR(record, 17);
}special = 0; 
// Procedures 55 and 59 set special to 1. The two company-number fields are then compared byte for
// byte with the header instead of being parsed.
break;case 55:case 59:special = 1; 
break;case 17:case 21:case 24:case 26:case 27:case 28:case 29:case 30: 
case 31:case 32:case 33:case 34:case 35:case 36:case 42:case 46:case 48: 
case 49:case 50:case 51:case 52:case 53:case 54:case 56:case 58:case 60: 
case 62:case 63:case 64:case 65:case 66:case 67:case 68:case 69: 
case 70:case 71:case 72:default:DUA_ADD_ERROR(record, 17);
special = 0; 
break;}if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDEUEV, 0, 5) != 0) {DUA_ADD_ERROR(record, 43);
}pos += 5;if (header != null && Misc.CompareBytes(header, 5, data, pos, 15) != 0) {DUA_ADD_ERROR(record, 44);
}pos += 15; 
int companyNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8); 
// From 2018 on, a number starting with ASCII 'A' is checked by the special-number rule instead of
// the normal one. Bit 4 then restricts procedures 3, 15, 73 and 55 to two fixed numbers and the
// others to numbers pfd_svchk_is_evpt_bbnr accepts.
if (special == 0) {if (companyNumber == -1) {DUA_ADD_ERROR(record, 45);
} else if (processing.m_iVerarbDate >= 20180101 && data[pos] == 0x41) {if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0) {DUA_ADD_ERROR(record, 45);
}} else if (Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0) {DUA_ADD_ERROR(record, 45);
} else if ((record.m_iFlags & 4) != 0) {if (procedure == 3 || procedure == 15 || procedure == 73 || procedure == 55) {if (companyNumber != 99300001 && companyNumber != 99300222) {DUA_ADD_ERROR(record, 45);
}} else if (!Misc.pfd_svchk_is_evpt_bbnr(companyNumber)) {DUA_ADD_ERROR(record, 45);
}}pos += 8;if (!Misc.pfd_svchk_is_empty(data, pos, 7)) {DUA_ADD_ERROR(record, 45);
}pos += 7;} else {if (header != null && Misc.CompareBytes(header, 20, data, pos, 15) != 0) {DUA_ADD_ERROR(record, 54);
}pos += 15;}int version = 1; 
// A non-numeric version stays 1, so the short-length check below still applies. Version 2 is valid
// only up to 20160331 and version 4 only from 20160101.
if (!Misc.pfd_svchk_is_num(data, pos, 2)) {DUA_ADD_ERROR(record, 18);
} else {version = Misc.pfd_svchk_get_int(data, pos, 2);if (version == 2) {if (processing.m_iVerarbDate > 20160331) {DUA_ADD_ERROR(record, 19);
}} else if (version == 4) {if (processing.m_iVerarbDate < 20160101) {DUA_ADD_ERROR(record, 19);
}} else {DUA_ADD_ERROR(record, 19);
}}pos += 2;if (version < 4 && restLength < DUA_DSKO_MIN_LENGTH) {return Misc.pfd_svchk_add_error(record, 41);
}int createDate; 
int headerDate; 
int createTime; 
// The 20 digits are an 8-digit date, a 6-digit time and 6 bytes that are skipped. A date later
// than the processing date, or the same date with a later time, gives error 22.
if (!Misc.pfd_svchk_is_num(data, pos, 20)) {pos += 20;DUA_ADD_ERROR(record, 20);
} else {createDate = Misc.pfd_svchk_get_date(data, pos, 1);if (createDate == -1) {DUA_ADD_ERROR(record, 21);
} else if (processing.m_iVerarbDate != -1) {if (processing.m_iVerarbDate < 20090101 && createDate > 20080531 && version < 2) {DUA_ADD_ERROR(record, 24);
}if (createDate > processing.m_iVerarbDate) {DUA_ADD_ERROR(record, 22);
}if (special == 1 && header != null) {headerDate = Misc.pfd_svchk_get_date(header, DUA_DBME_MIN_LENGTH, 1); 
// For special procedures, the create date may not be later than the date read from the header at
// offset DUA_DBME_MIN_LENGTH.
if (headerDate != -1 && createDate > headerDate) {DUA_ADD_ERROR(record, 56);
}}}pos += 8;createTime = Misc.pfd_svchk_get_time(data, pos);if (createTime == -1) {DUA_ADD_ERROR(record, 23);
} else if (processing.m_iVerarbDate != -1 && processing.m_iVerarbTime != -1 && createDate == processing.m_iVerarbDate && createTime > processing.m_iVerarbTime) {DUA_ADD_ERROR(record, 22);
}pos += 6;pos += 6;}int blockFlag; 
// The flag must be the ASCII digit 0 or 1; any other digit is reset to 0. Procedures 3 and 55
// require 0 and report different error codes.
if (!Misc.pfd_svchk_is_num(data, pos, 1)) {blockFlag = 0;
DUA_ADD_ERROR(record, 25);
} else {blockFlag = data[pos] - 48;if (blockFlag != 0 && blockFlag != 1) {blockFlag = 0;
DUA_ADD_ERROR(record, 26);
}if (procedure == 3 || procedure == 55) {if (blockFlag != 0) {if (procedure == 55) {DUA_ADD_ERROR(record, 53);
} else {DUA_ADD_ERROR(record, 46);
}}}}pos++;int blockCount; 
// The count must be 0 when the flag is 0 and nonzero when it is 1. It later sets how many trailing
// blocks are read.
if (!Misc.pfd_svchk_is_num(data, pos, 1)) {blockCount = 0;
DUA_ADD_ERROR(record, 27);
} else {blockCount = data[pos] - 48;if (blockFlag == 0) {if (blockCount != 0) {DUA_ADD_ERROR(record, 28);
}} else {if (blockCount == 0) {DUA_ADD_ERROR(record, 47);
}if (procedure == 55) {DUA_ADD_ERROR(record, 55);
}}}pos++;if (special == 0) {companyNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);if (companyNumber == -1) {DUA_ADD_ERROR(record, 49);
} else if (processing.m_iVerarbDate >= 20180101 && data[pos] == 0x41) {if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0) {DUA_ADD_ERROR(record, 49);
}} else if (Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0) {DUA_ADD_ERROR(record, 49);
}pos += 8;if (!Misc.pfd_svchk_is_empty(data, pos, 7)) {DUA_ADD_ERROR(record, 49);
}pos += 7;} else {if (header != null && Misc.CompareBytes(data, pos, header, 5, 15) != 0) {DUA_ADD_ERROR(record, 57);
}pos += 15;}pos += 7;pos += 8;if (Misc.pfd_svchk_is_empty(data, pos, 30)) {DUA_ADD_ERROR(record, 29);
}pos += 30;pos += 30;pos += 30;if (Misc.pfd_svchk_is_empty(data, pos, 10)) {DUA_ADD_ERROR(record, 30);
}pos += 10;if (Misc.pfd_svchk_is_empty(data, pos, DUA_DBNA_MIN_LENGTH)) {DUA_ADD_ERROR(record, 31);
}pos += DUA_DBNA_MIN_LENGTH;pos += 33;pos += 9;if (data[pos] != 77 && data[pos] != 87) {DUA_ADD_ERROR(record, 32);
}pos++;if (Misc.pfd_svchk_is_empty(data, pos, 30)) {DUA_ADD_ERROR(record, 33);
}pos += 30;if (Misc.pfd_svchk_is_empty(data, pos, 20)) {DUA_ADD_ERROR(record, 34);
}pos += 20;pos += 20;bufferLength += -340; 
// After subtracting 340, bufferLength is reduced by each field's width. If fewer bytes remain than
// a field needs, CopySegment builds a separate buffer of that width, which is read from offset 0.
// Example: a 400-byte record leaves 60 bytes, fewer than 70, so the mail field is read from the
// copy.
byte[] tail; 
if (bufferLength < 70) {tail = Misc.CopySegment(data, pos, bufferLength, 70);
} else {tail = null;
}int mailResult = Misc.pfd_svchk_email(tail != null ? tail : data, tail != null ? 0 : pos, 70, record.m_iCharset); 
// pfd_svchk_email reports failures as -1, -2 or -3, and these map to errors 35, 36 and 37.
if (mailResult == -1) {DUA_ADD_ERROR(record, 35);
} else if (mailResult == -2) {DUA_ADD_ERROR(record, 36);
} else if (mailResult == -3) {DUA_ADD_ERROR(record, 37);
}pos += 70;bufferLength += -70;if (version < 4) {if (bufferLength < 1) {tail = Misc.CopySegment(data, pos, bufferLength, 1);
} else {tail = null;
}if ((tail != null ? tail[0] : data[pos]) != 74) {if ((tail != null ? tail[0] : data[pos]) != 78) {DUA_ADD_ERROR(record, 38);
}}pos++;bufferLength += -1;if (bufferLength < 1) {tail = Misc.CopySegment(data, pos, bufferLength, 1);
} else {tail = null;
}byte marker = tail != null ? tail[0] : data[pos]; 
// The second marker must be J, N, K or P. N is rejected from 20110601 on, and from that date
// special procedures accept only K or P. Version 4 records instead require these two bytes to be
// blank.
if (marker != 74 && marker != 78 && marker != 75 && marker != 80) {DUA_ADD_ERROR(record, 39);
} else if (marker == 78) {if (processing.m_iVerarbDate >= 20110601) {DUA_ADD_ERROR(record, 39);
}} else if (special == 1 && processing.m_iVerarbDate >= 20110601) {if (marker != 75) {if (marker != 80) {DUA_ADD_ERROR(record, 39);
}}}pos++;bufferLength += -1;} else {if (bufferLength < 2) {tail = Misc.CopySegment(data, pos, bufferLength, 2);
} else {tail = null;
}if (!Misc.pfd_svchk_is_empty(tail != null ? tail : data, tail != null ? 0 : pos, 2)) {DUA_ADD_ERROR(record, 40);
}pos += 2;bufferLength += -2;}if (bufferLength < 3) {tail = Misc.CopySegment(data, pos, bufferLength, 3);
} else {tail = null;
}if (!Misc.pfd_svchk_is_empty(tail != null ? tail : data, tail != null ? 0 : pos, 3)) {DUA_ADD_ERROR(record, 40);
}pos += 3;restLength += -415; 
// restLength now counts the bytes beyond the 415-byte fixed part. Each block must be recognized by
// pfd_svchk_isdb and checked by dua_dbfe. A set block flag with nothing beyond the fixed part ends
// the check with error 41.
if (restLength > 0) {if (blockFlag > 0) {while (true) {if (blockCount <= 0) {break;
}if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, restLength) == 0) {return Misc.pfd_svchk_add_error(record, 41);
}if (dua_dbfe(record, data, pos, restLength) == 9) {return 9;
}pos += PFD_SVCHK_DUA_DBFE_LENGTH;restLength += -76;result.m_iDataLength += PFD_SVCHK_DUA_DBFE_LENGTH;blockCount += -1;
}}} else if (blockFlag > 0) {return Misc.pfd_svchk_add_error(record, 41);
}if (restLength > 0) {if ((record.m_iFlags & 2) != 0) {while (true) {if (restLength <= 0) {break;
}if (data[pos] != 32) {return Misc.pfd_svchk_add_error(record, 41);
}restLength += -1;pos++;}} else {return Misc.pfd_svchk_add_error(record, 41);
}}return record.m_iErrorCount;
}

/// <summary>
/// Checks one trailing block's length and its 4-byte prefix. A short block passes only when flag
/// bit 1 is set and the block reaches DUA_DBFE_MIN_LENGTH; otherwise error 1428 is returned at
/// once.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
[ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
[LineNumberTableAttribute(new byte[] { 208, 71, 75, 133, 138, 101, 174, 174, 144, 111, 163 })]
internal static int dua_dbfe(Misc.ErrorRecord record, byte[] data, int offset, int length) {
// A prefix mismatch adds error 1429, and if that call returns 9, the 9 is passed back to the
// caller.
if (length < PFD_SVCHK_DUA_DBFE_LENGTH) {if ((record.m_iFlags & 1) != 0) {if (length < DUA_DBFE_MIN_LENGTH) {return Misc.pfd_svchk_add_error(record, 1428);
}} else {return Misc.pfd_svchk_add_error(record, 1428);
}}if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBFE, 0, 4) != 0) {if (Misc.pfd_svchk_add_error(record, 1429) == 9) {return 9;
}}return record.m_iErrorCount;
}}
}
