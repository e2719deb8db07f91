// Runtime library of the JavaScript rules that codegen.js writes: the error object, typed field
// access, operators, type checks, ranges, classifications and subsets the generated functions call.
// The host defines getValue (and for flows setValue, getSizeOf, getIndicesAsString, trace) after
// loading this file; the definitions below are the defaults.

var referencedFields = null;
var variables = new Array();

function PlausiError() {
	this.id = null;
	this.type = 0;
	this.infoType = 0;
	this.message = null;
	this.description = null;
	this.correctionAdvice = null;
	this.field = null;
	this.referencedFields = null;
}

// ---- host functions (replaced by the test runner) ----

function getValue(field) { return null; }
function setValue(field, value) { }
function getSizeOf(field) { var size = getValue(field + '#anzahl'); return size != null ? size : 0; }
function getIndicesAsString(indices) { return '[' + indices + ']'; }
function trace(text) { }

// ---- conversions ----

function isEmpty(value) { return value == null || value === ''; }

function asNumber(value) {
	if (isEmpty(value) || value instanceof Date) return null;
	if (typeof value == 'number') return value;
	var text = String(value).replace(/^\s+|\s+$/g, '').replace(',', '.');
	return /^[+-]?(\d+(\.\d*)?|\.\d+)$/.test(text) ? parseFloat(text) : null;
}

// Parses a date after a mask of T (day), M (month) and J (year) runs, e.g. "TT.MM.JJJJ";
// gives null when the text does not fit the mask or names no real day.
function getAsDateMask(text, mask) {
	if (isEmpty(text)) return null;
	if (text instanceof Date) return text;
	text = String(text);
	if (text.length != mask.length) return null;
	var day = '', month = '', year = '';
	for (var i = 0; i < mask.length; i++) {
		var m = mask.charAt(i), c = text.charAt(i);
		if (m == 'T' || m == 'M' || m == 'J') {
			if (c < '0' || c > '9') return null;
			if (m == 'T') day += c; else if (m == 'M') month += c; else year += c;
		} else if (m != c) {
			return null;
		}
	}
	var y = year.length == 0 ? 1970 : parseInt(year, 10), mo = month.length == 0 ? 1 : parseInt(month, 10), d = day.length == 0 ? 1 : parseInt(day, 10);
	if (year.length == 2) y += 2000;
	var date = new Date(y, mo - 1, d);
	return date.getFullYear() == y && date.getMonth() == mo - 1 && date.getDate() == d ? date : null;
}

function getAsDate(text) {
	if (isEmpty(text) || text instanceof Date) return isEmpty(text) ? null : text;
	text = String(text);
	return getAsDateMask(text, text.length == 8 ? 'JJJJMMTT' : 'TT.MM.JJJJ');
}

// ---- field access (a rule that checks one field reads it through getValue) ----

function getValueString(field) { var v = getValue(field); return v == null ? null : String(v); }
function getValueInteger(field) { var n = asNumber(getValue(field)); return n == null ? null : Math.floor(n); }
function getValueReal(field) { return asNumber(getValue(field)); }
function getValueDate(field) { return getAsDate(getValue(field)); }
function getValueDateMask(field, mask) { return getAsDateMask(getValue(field), mask); }

function asText(value) { return value == null ? null : String(value); }
function setValueString(field, value) { setValue(field, asText(value)); }
function setValueInteger(field, value) { setValue(field, asText(value)); }
function setValueReal(field, value) { setValue(field, asText(value)); }
function setValueDate(field, value) { setValue(field, value); }
function setValueDateMask(field, value, mask) { setValue(field, value); }

function getVarValue(name) { return variables[name] === undefined ? null : variables[name]; }
function setVarValue(name, value) { variables[name] = value; }

// ---- comparisons: numbers when both sides are numbers, days for dates, else text ----

function compare(a, b) {
	if (a instanceof Date || b instanceof Date) {
		a = getAsDate(a); b = getAsDate(b);
		return a == null || b == null ? null : a.getTime() - b.getTime();
	}
	var x = asNumber(a), y = asNumber(b);
	if (x != null && y != null) return x - y;
	a = String(a); b = String(b);
	return a < b ? -1 : (a > b ? 1 : 0);
}

function eq(a, b) { if (isEmpty(a) || isEmpty(b)) return isEmpty(a) && isEmpty(b); return compare(a, b) == 0; }
function ne(a, b) { return !eq(a, b); }
function gt(a, b) { if (isEmpty(a) || isEmpty(b)) return false; return compare(a, b) > 0; }
function ge(a, b) { if (isEmpty(a) || isEmpty(b)) return false; return compare(a, b) >= 0; }
function lt(a, b) { if (isEmpty(a) || isEmpty(b)) return false; return compare(a, b) < 0; }
function le(a, b) { if (isEmpty(a) || isEmpty(b)) return false; return compare(a, b) <= 0; }
function not(a) { return !a; }

// ---- ranges: type 1 (a..b) open, 2 (a..b], 3 [a..b), 4 [a..b] closed ----

function Interval(first, last, type) { this.first = first; this.last = last; this.type = type; }
Interval.prototype.contains = function (value) {
	if (isEmpty(value)) return false;
	var low = this.type == 1 || this.type == 2 ? gt(value, this.first) : ge(value, this.first);
	var high = this.type == 1 || this.type == 3 ? lt(value, this.last) : le(value, this.last);
	return low && high;
};

// first, second, ..., last with the step second - first
function Sequence(first, second, last) { this.first = first; this.second = second; this.last = last; }
Sequence.prototype.contains = function (value) {
	var v = asNumber(value), f = asNumber(this.first), s = asNumber(this.second), l = asNumber(this.last);
	if (v == null || f == null || s == null || l == null || s == f) return eq(value, this.first);
	var step = s - f, n = (v - f) / step;
	return n >= 0 && n == Math.floor(n) && (step > 0 ? v <= l : v >= l);
};

function normArray(ranges) {
	var result = new Array();
	for (var i = 0; i < ranges.length; i++) {
		if (ranges[i] instanceof Array) result = result.concat(normArray(ranges[i]));
		else result.push(ranges[i]);
	}
	return result;
}

function contains(value, range) {
	if (range == null) return false;
	if (!(range instanceof Array)) range = [range];
	for (var i = 0; i < range.length; i++) {
		var r = range[i];
		if (r != null && typeof r.contains == 'function' ? r.contains(value) : eq(value, r)) return true;
	}
	return false;
}

function containsClassification(value, classification) { return contains(value, normArray(classification)); }

// ---- arithmetic: an empty operand gives an empty result; + joins text ----

function plus(a, b) {
	if (isEmpty(a) || isEmpty(b)) return null;
	var x = asNumber(a), y = asNumber(b);
	return x != null && y != null ? x + y : String(a) + String(b);
}
function minus(a, b) { var x = asNumber(a), y = asNumber(b); return x == null || y == null ? null : x - y; }
function mult(a, b) { var x = asNumber(a), y = asNumber(b); return x == null || y == null ? null : x * y; }
function div(a, b) { var x = asNumber(a), y = asNumber(b); return x == null || y == null || y == 0 ? null : x / y; }

// ---- type checks on the text of a value (a number mask is not checked beyond the type) ----

function isValueInteger(text) { return !isEmpty(text) && /^[+-]?\d+$/.test(String(text)); }
function isValueIntegerMask(text, mask) { return isValueInteger(text); }
function isValueReal(text) { return asNumber(text) != null; }
function isValueRealMask(text, mask) { return isValueReal(text); }
function isValueDate(text) { return getAsDate(text) != null; }
function isValueDateMask(text, mask) { return getAsDateMask(text, mask) != null; }
function isValueString(text) { return text != null; }

// ---- subsets of a structure list: the count is kept under "<path>#anzahl" ----

function appendSubset(path) { setValue(path + '#anzahl', String(getSizeOf(path) * 1 + 1)); }
function removeSubset(path) { var size = getSizeOf(path) * 1; if (size > 0) setValue(path + '#anzahl', String(size - 1)); }

// ---- built-in functions of the rule language (meta.InternalFunctions); an empty value gives an empty result ----

function pad(n, width) { var s = String(n); while (s.length < width) s = '0' + s; return s; }
function round(x, digits) { var f = Math.pow(10, digits); return (x < 0 ? -1 : 1) * Math.round(Math.abs(x) * f) / f; }
function required(value) { var n = asNumber(value); if (n == null) throw 'Der Wert ' + value + ' ist keine Zahl.'; return n; }
function listValues(list) {
	var result = new Array();
	list = list instanceof Array ? normArray(list) : [list];
	for (var i = 0; i < list.length; i++) {
		var r = list[i];
		if (r instanceof Sequence) { for (var v = asNumber(r.first), step = asNumber(r.second) - v; step > 0 ? v <= asNumber(r.last) : v >= asNumber(r.last); v += step) { result.push(v); if (step == 0) break; } }
		else if (r != null) result.push(r);
	}
	return result;
}

function WERTLAENGE(text) { return text == null ? 0 : String(text).length; }
function KONKATENIEREN(a, b) { return (a == null ? '' : String(a)) + (b == null ? '' : String(b)); }
function TEIL(text, start, length) { return isEmpty(text) ? null : String(text).substr(start - 1, length); }
function ERSETZEN(text, what, by) { return isEmpty(text) ? text : String(text).split(String(what)).join(by == null ? '' : String(by)); }
function ENDET_AUF(text, suffix) { text = text == null ? '' : String(text); suffix = String(suffix); return text.length >= suffix.length && text.substr(text.length - suffix.length) == suffix; }
function BEGINNT_MIT(text, prefix) { return (text == null ? '' : String(text)).indexOf(String(prefix)) == 0; }
function GROSSBUCHSTABEN(text) { return isEmpty(text) ? null : String(text).toUpperCase(); }
function KLEINBUCHSTABEN(text) { return isEmpty(text) ? null : String(text).toLowerCase(); }
function NUMERISCH(value) { return !isEmpty(value) && /^\d+$/.test(String(value)); }
function HAT_FORMAT(format, text) { return text != null && new RegExp('^(?:' + format + ')$').test(String(text)); }
function EXPONENT(x, y) { return Math.pow(required(x), required(y)); }
function MODULO(value, divisor) { if (isEmpty(value)) return null; var d = required(divisor); if (d == 0) throw 'Division durch Null'; return required(value) % d; }
function RUNDEN(value, digits) { return isEmpty(value) ? null : round(required(value), required(digits)); }
function ALS_GANZZAHL(value) { return round(required(value), 0); }
function ALS_GANZZAHL_OHNE_RUNDUNG(value) { var n = required(value); return n < 0 ? Math.ceil(n) : Math.floor(n); }
function ALS_KOMMAZAHL(value) { return typeof value == 'number' ? value : required(String(value).split('.').join('')); }
function ALS_ZEICHENKETTE(value) { return value == null ? null : (value instanceof Date ? pad(value.getDate(), 2) + '.' + pad(value.getMonth() + 1, 2) + '.' + value.getFullYear() : String(value).replace('.', ',')); }
function HEUTE() { var d = new Date(); return new Date(d.getFullYear(), d.getMonth(), d.getDate()); }
function JAHR(date) { date = getAsDate(date); return date == null ? null : date.getFullYear(); }
function JAHR_ALS_ZEICHENKETTE(date) { date = getAsDate(date); return date == null ? null : pad(date.getFullYear(), 4); }
function MONAT(date) { date = getAsDate(date); return date == null ? null : date.getMonth() + 1; }
function MONAT_ALS_ZEICHENKETTE(date) { date = getAsDate(date); return date == null ? null : pad(date.getMonth() + 1, 2); }
function TAG(date) { date = getAsDate(date); return date == null ? null : date.getDate(); }
function TAG_ALS_ZEICHENKETTE(date) { date = getAsDate(date); return date == null ? null : pad(date.getDate(), 2); }
// units: J year, M month, W week, T day, A working day (Monday to Friday)
function DATUM_VERSCHIEBEN(date, delta, unit) {
	date = getAsDate(date); if (date == null) return null;
	var d = new Date(date.getTime()), n = required(delta);
	if (unit == 'J') d.setFullYear(d.getFullYear() + n);
	else if (unit == 'M') d.setMonth(d.getMonth() + n);
	else if (unit == 'W') d.setDate(d.getDate() + 7 * n);
	else if (unit == 'T') d.setDate(d.getDate() + n);
	else if (unit == 'A') { var step = n < 0 ? -1 : 1; for (var i = 0; i < Math.abs(n);) { d.setDate(d.getDate() + step); if (d.getDay() != 0 && d.getDay() != 6) i++; } }
	else throw 'Ungueltige Einheit ' + unit;
	return d;
}
function DATUM_DIFFERENZ(date1, date2, unit) {
	date1 = getAsDate(date1); date2 = getAsDate(date2); if (date1 == null || date2 == null) return null;
	var days = Math.round((Date.UTC(date2.getFullYear(), date2.getMonth(), date2.getDate()) - Date.UTC(date1.getFullYear(), date1.getMonth(), date1.getDate())) / 86400000);
	if (unit == 'T') return days;
	if (unit == 'W') return days < 0 ? Math.ceil(days / 7) : Math.floor(days / 7);
	if (unit == 'J') { var y = date2.getFullYear() - date1.getFullYear(); if (y > 0 && (date2.getMonth() < date1.getMonth() || date2.getMonth() == date1.getMonth() && date2.getDate() < date1.getDate())) y--; if (y < 0 && (date2.getMonth() > date1.getMonth() || date2.getMonth() == date1.getMonth() && date2.getDate() > date1.getDate())) y++; return y; }
	throw 'Ungueltige Einheit ' + unit;
}
function ZUFALLSZAHL() { return Math.random(); }
function ZUFALLSZAHL_AUS_LISTE(list) { var v = listValues(list); return v.length == 0 ? null : v[Math.floor(Math.random() * v.length)]; }
function ZUFALLSZAHL_AUS_REIHE(series) { return ZUFALLSZAHL_AUS_LISTE(series); }
function ABSOLUTWERT(value) { return isEmpty(value) ? null : Math.abs(required(value)); }
function LOGARITHMUS(value, base) { return Math.log(required(value)) / Math.log(required(base)); }
function NATUERLICHER_LOGARITHMUS(value) { return Math.log(required(value)); }
function MAXIMUM_AUS_LISTE(list) { var v = listValues(list), max = null; for (var i = 0; i < v.length; i++) if (max == null || gt(v[i], max)) max = v[i]; return max; }
function MAXIMUM_AUS_REIHE(series) { return MAXIMUM_AUS_LISTE(series); }
// Box-Muller transform
function NORMALVERTEILTE_ZUFALLSZAHL(mean, variance) { var u = 1 - Math.random(), v = Math.random(); return required(mean) + Math.sqrt(required(variance)) * Math.sqrt(-2 * Math.log(u)) * Math.cos(2 * Math.PI * v); }
