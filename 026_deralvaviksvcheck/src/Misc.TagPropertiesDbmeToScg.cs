/*
 * Publishes a long run of byte arrays under static, read-only names, from m_bytearrayDBME through
 * m_bytearraySCG. Each property only returns another member of this partial class, so the data
 * itself and how it is filled live outside this part of the class. Nothing here keeps state,
 * checks input or depends on the order of calls.
 */
namespace de.ralvavik.svcheck
{
    public partial class Misc : java.lang.Object
    {
        /// <summary>
        /// Each property is get-only and expression-bodied. Every read evaluates its backing member
        /// again, and since there is no setter, no caller can change which member a name points to.
        /// </summary>
        public static byte[] m_bytearrayDBME => fl;

        public static byte[] m_bytearrayDBMI => fm;

        public static byte[] m_bytearrayDBMK => fn;

        public static byte[] m_bytearrayDBMM => fo;

        public static byte[] m_bytearrayDBMU => fp;

        public static byte[] m_bytearrayDBMS => fq;

        public static byte[] m_bytearrayDBNA => fr;

        public static byte[] m_bytearrayDBNB => fs;

        public static byte[] m_bytearrayDBNE => ft;

        public static byte[] m_bytearrayDBPS => fu;

        public static byte[] m_bytearrayDBQD => fv;

        public static byte[] m_bytearrayDBQK => fw;

        public static byte[] m_bytearrayDBQV => fx;

        public static byte[] m_bytearrayDBRA => fy;

        public static byte[] m_bytearrayDBRB => fz;

        public static byte[] m_bytearrayDBRG => ga;

        public static byte[] m_bytearrayDBS1 => gb;

        public static byte[] m_bytearrayDBS2 => gc;

        public static byte[] m_bytearrayDBS3 => gd;

        public static byte[] m_bytearrayDBS4 => ge;

        public static byte[] m_bytearrayDBS5 => gf;

        public static byte[] m_bytearrayDBSA => gg;

        public static byte[] m_bytearrayDBSB => gh;

        public static byte[] m_bytearrayDBSC => gi;

        public static byte[] m_bytearrayDBSE => gj;

        public static byte[] m_bytearrayDBSF => gk;

        public static byte[] m_bytearrayDBSO => gl;

        public static byte[] m_bytearrayDBSV => gm;

        public static byte[] m_bytearrayDBTK => gn;

        public static byte[] m_bytearrayDBTN => go;

        public static byte[] m_bytearrayDBUN => gp;

        public static byte[] m_bytearrayDBUV => gq;

        public static byte[] m_bytearrayDBVA => gr;

        public static byte[] m_bytearrayDBVK => gs;

        public static byte[] m_bytearrayDBVO => gt;

        public static byte[] m_bytearrayDBVR => gu;

        public static byte[] m_bytearrayDBVS => gv;

        public static byte[] m_bytearrayDBVT => gw;

        public static byte[] m_bytearrayDBVW => gx;

        public static byte[] m_bytearrayDBWO => gy;

        /// <summary>
        /// This declaration sits between DBWO and DBWW rather than in alphabetical order. Its
        /// backing member still follows the running sequence, and moving it would change nothing,
        /// because each property stands alone.
        /// </summary>
        public static byte[] m_bytearrayDBVE => gz;

        public static byte[] m_bytearrayDBWW => ha;

        public static byte[] m_bytearrayDBZA => hb;

        public static byte[] m_bytearrayDBZD => hc;

        public static byte[] m_bytearrayDBZE => hd;

        public static byte[] m_bytearrayDBZK => he;

        public static byte[] m_bytearrayDBZU => hf;

        public static byte[] m_bytearrayDBZV => hg;

        public static byte[] m_bytearrayDEUEV => hh;

        public static byte[] m_bytearrayDSAE => hi;

        public static byte[] m_bytearrayDSAG => hj;

        public static byte[] m_bytearrayDSAN => hk;

        public static byte[] m_bytearrayDSAB => hl;

        public static byte[] m_bytearrayDSBE => hm;

        public static byte[] m_bytearrayDSBD => hn;

        public static byte[] m_bytearrayDSBN => ho;

        public static byte[] m_bytearrayDSER => hp;

        public static byte[] m_bytearrayDSEK => hq;

        public static byte[] m_bytearrayDSEU => hr;

        public static byte[] m_bytearrayDSAU => hs;

        public static byte[] m_bytearrayDSKB => ht;

        public static byte[] m_bytearrayDSKO => hu;

        public static byte[] m_bytearrayDSKK => hv;

        public static byte[] m_bytearrayDSLA => hw;

        public static byte[] m_bytearrayDSLW => hx;

        public static byte[] m_bytearrayDSME => hy;

        public static byte[] m_bytearrayDSMK => hz;

        public static byte[] m_bytearrayDSNE => ia;

        public static byte[] m_bytearrayDSKS => ib;

        public static byte[] m_bytearrayDSQU => ic;

        public static byte[] m_bytearrayDSRA => id;

        public static byte[] m_bytearrayDSSL => ie;

        public static byte[] m_bytearrayDSSM => ig;

        public static byte[] m_bytearrayDSGM => ih;

        public static byte[] m_bytearrayDSUM => ii;

        public static byte[] m_bytearrayDSTBF => ij;

        public static byte[] m_bytearrayDSVV => ik;

        public static byte[] m_bytearrayDSVZ => il;

        public static byte[] m_bytearrayDSLN => im;

        public static byte[] m_bytearrayDSAS => ip;

        public static byte[] m_bytearrayDSSD => iq;

        public static byte[] m_bytearrayELENA => ir;

        /// <summary>
        /// The trailing underscore is part of the public name, so callers must spell it exactly.
        /// </summary>
        public static byte[] m_bytearrayEUBP_ => it;

        public static byte[] m_bytearrayEUR => iu;

        public static byte[] m_bytearrayGEMEL => iv;

        public static byte[] m_bytearrayKSMNK => iw;

        public static byte[] m_bytearrayKSTKV => ix;

        public static byte[] m_bytearrayKSTRV => iy;

        public static byte[] m_bytearrayKTTRV => iz;

        public static byte[] m_bytearrayKVAAG => ja;

        public static byte[] m_bytearrayKVDAZ => jb;

        public static byte[] m_bytearrayKVDEU => jc;

        public static byte[] m_bytearrayKVDR => jd;

        public static byte[] m_bytearrayKVMNK => je;

        /// <summary>
        /// This property and m_bytearrayKVNR on the next declaration read different members, jf and
        /// jg. They are separate values, not aliases, and one cannot be swapped for the other.
        /// </summary>
        public static byte[] m_bytearrayKVNR_ => jf;

        public static byte[] m_bytearrayKVNR => jg;

        public static byte[] m_bytearrayKVTAG => jh;

        public static byte[] m_bytearrayKVTBD => ji;

        public static byte[] m_bytearrayKVTKS => jj;

        public static byte[] m_bytearrayKVTRV => jk;

        public static byte[] m_bytearrayKVTWL => jl;

        public static byte[] m_bytearrayKVTZS => jm;

        public static byte[] m_bytearrayLEIST => jn;

        public static byte[] m_bytearrayMVDS => jo;

        public static byte[] m_bytearrayMVKSK => jp;

        public static byte[] m_bytearrayNCSZ => jq;

        /// <summary>
        /// This name uses the digit zero after the prefix, unlike m_bytearrayOFW below, which uses
        /// the letter O. They are unrelated properties backed by jr and js.
        /// </summary>
        public static byte[] m_bytearray0B => jr;

        public static byte[] m_bytearrayOFW => js;

        public static byte[] m_bytearrayPVTRV => jt;

        public static byte[] m_bytearrayR0103008 => ju;

        public static byte[] m_bytearrayR0209007 => jv;

        /// <summary>
        /// Like m_bytearray0B, this name uses leading zero digits rather than the letter R of its
        /// neighbours, and it reads its own member, jw.
        /// </summary>
        public static byte[] m_bytearray00121605 => jw;

        public static byte[] m_bytearrayRAMEL => jx;

        public static byte[] m_bytearrayRVBPF => jy;

        public static byte[] m_bytearrayRVBPL => jz;

        public static byte[] m_bytearrayRVSNR => ka;

        public static byte[] m_bytearrayRVTAG => kb;

        public static byte[] m_bytearrayRVTBA => kc;

        public static byte[] m_bytearrayRVTBV => kd;

        public static byte[] m_bytearrayRVTBW => ke;

        public static byte[] m_bytearrayRVTBZ => kf;

        public static byte[] m_bytearrayRVTKS => kg;

        public static byte[] m_bytearrayRVTKT => kh;

        public static byte[] m_bytearrayRVTKV => ki;

        public static byte[] m_bytearrayRVTWL => kj;

        public static byte[] m_bytearrayRVTZF => kk;

        /// <summary>
        /// The double trailing underscore is part of the name and must match at every call site.
        /// </summary>
        public static byte[] m_bytearrayS0905801__ => kl;

        /// <summary>
        /// This is the last name in this part of the class, which ends the run that began with
        /// m_bytearrayDBME at the top.
        /// </summary>
        public static byte[] m_bytearraySCG => km;
    }
}
