/*
 * Computes upper bounds and pro-rated amounts for pay checks by combining day counts from an
 * EntgeltTage helper with yearly limits from JahresBeitragsbemessungsgrenze and
 * JahresBezugsgroesse. A single eagerly built instance creates these three helpers in its private
 * constructor, and every public method delegates to them. Day counts are divided by a 360-day
 * year. Rounding up to an int happens only in getMaxEntgeltDbez and getBeitragsanteil; the
 * getAnteilige* methods return the unrounded Double.
 */
using System;
using java.util;
using java.util.logging;
using ikvm.@internal;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils{
public sealed class EntgeltUtil : java.lang.Object{
/// <summary>
/// The initializer calls getCallerId, so callerId is created while the class is first set up.
/// </summary>
private static java.util.logging.Logger LOGGER=java.util.logging.Logger.getLogger(ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil>.Value.getName(), getCallerId());
/// <summary>
/// Built once when the class loads; getInstance hands out this object, so every caller shares the
/// same three helpers.
/// </summary>
private static de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil INSTANCE=new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil();
/// <summary>
/// Each pro-rating formula divides by 360, but the methods write the literal 360.0f rather than
/// this constant.
/// </summary>
private const int TAGE_IM_JAHR=360;
private const int PROZENT=100;
private const double ZUSCHLAG_3_PROZENT=1.033333;
private const double ZUSCHLAG_6_PROZENT=1.06;
/// <summary>
/// Leistungsart codes 43 and 44 take the fixed-limit branch in getMaxEntgeltDbez, with no
/// surcharge.
/// </summary>
private static java.util.List LEISTUNGSART_ARBEITSLOS=java.util.Arrays.asList(new java.lang.Integer[] { java.lang.Integer.valueOf(43), java.lang.Integer.valueOf(44) });
/// <summary>
/// getMaxEntgeltDbez writes this year and the two limits below as literals instead of using these
/// constants.
/// </summary>
private const int JAHR_ARBEITSLOS_BBG=2006;
private const int BBG_NACH_2006=2460;
private const int BBG_VOR_2006=4800;
private const int LEISTUNGSART_ZUSCHLAG_6_MIN=20;
private const int LEISTUNGSART_ZUSCHLAG_6_MAX=33;
/// <summary>
/// These three fields are assigned only in the private constructor.
/// </summary>
[System.NonSerialized]
private de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltTage entgeltTage;
[System.NonSerialized]
private de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.JahresBeitragsbemessungsgrenze bbg;
[System.NonSerialized]
private de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.JahresBezugsgroesse bez;

public static de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil getInstance(){
return INSTANCE;}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public int getAnzahlTageDbez(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZrbg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZren){
// The null first argument and the true flag select this day-count variant; getMaxEntgeltDbez
// instead calls entgeltTage.getAnzahlTageDbez directly.
return entgeltTage.getAnzahlTage(null, feldZrbg, feldZren, true);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public int getMaxEntgeltDbez(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZrbg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZren, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldWaehrungsKennz, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldKennzrk, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldVstr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld bbnrvu, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLeistungsArt){
// The default factor of 1.033333 applies unless the Leistungsart is 43 or 44 (factor 1.0) or falls
// in 20..33 (factor 1.06).
double prozentsatz=ZUSCHLAG_3_PROZENT;
int leistungsArt=-1;
// A missing field leaves the code at -1, which is in neither code group. A non-numeric value makes
// parseInt throw.
if(feldLeistungsArt != null)
leistungsArt=java.lang.Integer.parseInt(feldLeistungsArt.getTrimmedValue());
double bbgGedeckelt;
if(LEISTUNGSART_ARBEITSLOS.contains(java.lang.Integer.valueOf(leistungsArt))){
prozentsatz=1.0f;
// For codes 43/44 the limit comes from the year of feldZrbg, not from the limit tables: 4800 up to
// and including 2006, 2460 after that.
if(bbg.getJahr(feldZrbg)<=2006)
bbgGedeckelt=4800.0f;
else
bbgGedeckelt=2460.0f;}
else
bbgGedeckelt=(double)bbg.getJahresBeitrBemGrDbez(feldZrbg, feldWaehrungsKennz, feldKennzrk, bbnrvu, feldVstr).doubleValue();
double anzahlTage=entgeltTage.getAnzahlTageDbez(feldZrbg, feldZren);
// Example with limit 36000, 30 days and the default factor: 36000*30/360 = 3000, then
// 3000*1.033333 = 3099.999, which ceil turns into 3100.
double rw=(double)(bbgGedeckelt*anzahlTage/360.0f);
// Codes 43/44 never land in this range, so their factor stays 1.0.
if(leistungsArt >= 20 && leistungsArt <= 33)
prozentsatz=ZUSCHLAG_6_PROZENT;
rw=(double)(rw*prozentsatz);
// The value is rounded up before it is truncated to an int, so any fraction raises the result by
// one.
return IKVM.Runtime.ByteCodeHelper.d2i(java.lang.Math.ceil(rw));}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public int getBeitragsanteil(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZrbg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZren, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldWaehrungskennzeichen){
int jahr=bbg.getJahr(feldZrbg);
// The currency field only chooses the limit bean; the formula below always reads its KnvWest
// value.
de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.Beitragsbemessungsgrenze beitragsbemessungsgrenze=bbg.getJahresBbgBean(jahr, feldWaehrungskennzeichen);
java.util.Map nV0=de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getMap(de.draremex.obtalix.kernpruefung.deuev.wertelisten.MapTypDeuev.BEITRAGSSAETZE);
// The rate table is keyed by the year as a decimal string, for example "2010".
string beitragssatzstring=(string)nV0.get(new java.lang.StringBuilder().append(jahr).ToString());
// A year with no rate is logged as SEVERE and then rethrown as WertelistenException, so callers
// get no result.
if(beitragssatzstring==null){
LOGGER.log(java.util.logging.Level.SEVERE, new java.lang.StringBuilder("Fuer das Jahr ").append(jahr).append(", generiert aus dem Feld ").append(feldZrbg).append(" gibt es keinen Beitragssatz.").ToString());
throw new de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException(new java.lang.StringBuilder("Fuer das Jahr ").append(jahr).append(", generiert aus dem Feld ").append(feldZrbg).append(" gibt es keinen Beitragssatz.").ToString());}
// Throws if the table entry is not a valid number.
double beitragssatz=(double)java.lang.Double.parseDouble(beitragssatzstring);
double rw=entgeltTage.getAnzahlTage(feldZrbg, feldZren);
// This is half the percentage rate applied to the pro-rated limit. Example: KnvWest 4000, rate 20,
// 30 days gives 4000*0.1*30/360 = 33.33, and ceil makes it 34.
double erg=(double)(beitragsbemessungsgrenze.getKnvWest().doubleValue()*(beitragssatz/100.0f/2.0f)*rw/360.0f);
return IKVM.Runtime.ByteCodeHelper.d2i(java.lang.Math.ceil(erg));}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public java.lang.Double getAnteiligeBeitrBemGr(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldPersgr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZrbg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZren, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld waehrungsKennz, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld kennzrk, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld bbnrvu, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld vstr){
// Pro-rates the yearly limit over the day count. Example: limit 84000 and 180 days give 42000.0.
// The result is not rounded.
double bbgRente=(double)bbg.getJahresBeitrBemGr(feldZrbg, waehrungsKennz, kennzrk, bbnrvu, vstr).doubleValue();
double anzTage=entgeltTage.getAnzahlTage(feldPersgr, feldZrbg, feldZren);
return java.lang.Double.valueOf(anzTage*bbgRente/360.0f);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public java.lang.Double getAnteiligeBeitrBemGrKv(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldPersgr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZrbg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZren){
// Uses the same 360-day pro-rating as getAnteiligeBeitrBemGr, but with the value from
// getJahresBbgKvBean.
double bbgkv=(double)bbg.getJahresBbgKvBean(feldZrbg);
double anzTage=entgeltTage.getAnzahlTage(feldPersgr, feldZrbg, feldZren);
return java.lang.Double.valueOf(anzTage*bbgkv/360.0f);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public java.lang.Double getAnteiligeBezGr(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldPersgr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZrbg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZren, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld waehrungsKennz, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld kennzrk, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld vstr){
// Pro-rates the value from getJahresBzg by days/360. The vstr parameter is not used in this
// calculation.
double bezgr=(double)bez.getJahresBzg(feldZrbg, waehrungsKennz, kennzrk).doubleValue();
double anzTage=entgeltTage.getAnzahlTage(feldPersgr, feldZrbg, feldZren);
return java.lang.Double.valueOf(anzTage*bezgr/360.0f);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public int getAnzahlTage(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldPersgr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZrbg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZren){
return entgeltTage.getAnzahlTage(feldPersgr, feldZrbg, feldZren);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public java.lang.Double getJahresBeitrBemGr(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZrbg, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld waehrungsKennz, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld kennzrk, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld bbnrvu, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld vstr){
return bbg.getJahresBeitrBemGr(feldZrbg, waehrungsKennz, kennzrk, bbnrvu, vstr);}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private EntgeltUtil(){
entgeltTage=new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltTage();
bbg=new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.JahresBeitragsbemessungsgrenze();
bez=new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.JahresBezugsgroesse();}
/// <summary>
/// The instance is created on the first call and reused after that.
/// </summary>
private static global::ikvm.@internal.CallerID callerId;internal static ikvm.@internal.CallerID getCallerId(){
if(callerId == null)
callerId= new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil.CallerIdImpl();
return callerId;}
private sealed class CallerIdImpl : ikvm.@internal.CallerID{
internal CallerIdImpl(){}}}}
