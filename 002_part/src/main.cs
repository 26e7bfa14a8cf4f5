/*
 * Implements a small indentation-based scripting language: reading source characters, parsing them
 * into node trees, and running functions and generators. Scanner.tokenize reads the whole source
 * through getc before returning. It produces a list of Pair values, each an interned Token kind
 * with its text, and turns changes in leading whitespace into INDENT and DEDENT entries. Parser
 * pulls those Pairs one at a time and keeps the current kind and text in token and val as
 * one-token lookahead. Its recursive-descent methods build Define, For, While, If, Assign, Exprs,
 * Binop, Call and similar nodes. Evaluating a Define stores a Function or Generator in globals,
 * and instrumentCall prints an indented trace of calls and returns through the shared b0.indent
 * string.
 */
using System;
using System.Text;
using System.Collections;


/// <summary>
/// Token defines no Equals or GetHashCode, so two Tokens are equal only when they are the same
/// instance. Interning one instance per name is what lets the parser compare kinds with == and !=.
/// </summary>
public class Token {
private int intValue = 0;
public Token(int intValue)
{
this.intValue = intValue;
}
/// <summary>
/// Interns a kind by name through the b0.name2num and b0.num2name tables, treating a null lookup as
/// "not yet seen". If b0.next is 0, the first call with "NAME" creates Token(0), records it both
/// ways and moves next to 1. Every later call with "NAME" returns that same instance. Adding a name
/// that is already present would make Add throw, which is why the lookup comes first.
/// </summary>
public static Token proto__new__(string name) {

Token intero;
Token __temp0 = null;
if (b0.name2num [name] != null) {__temp0= (Token)b0.name2num [name]; }
else{

Token __temp1 = new Token(b0.next);
b0.name2num.Add(name, __temp1);
b0.num2name.Add(__temp1, name);
b0.next = b0.next + 1;
intero = __temp1;
__temp0= intero; 
}
return __temp0;}
/// <summary>
/// Reverse lookup keyed by this instance, which works because of reference identity. A Token built
/// directly with new and never registered has no entry, and calling ToString on the missing value
/// fails.
/// </summary>
public override string ToString() {
string name = b0.num2name [this]
.ToString();
return name;}
}


/// <summary>
/// The constructor keeps only val.ToString(), so val is always a string, even for the char ' ' the
/// scanner passes. That is why the parser can test val.Equals("(") on any token. A null val throws
/// here.
/// </summary>
public class Pair {
public Token token;
public object val;
public Pair(Token token, object val)
{
this.token = token;
this.val = val.ToString();
}
}


public class Tuple {
public object val1;
public object val2;
public Tuple(object val1, object val2)
{
this.val1 = val1;
this.val2 = val2;
}
/// <summary>
/// Shows only the first element; val2 never appears in the text.
/// </summary>
public override string ToString() {
string __temp2 = val1.ToString();
return __temp2;}
}


public class MethodHolder {
public Token token;

/// <summary>
/// Uses the same interning as Token.proto__new__, sharing the same b0 tables and counter, so either
/// entry point yields the same instance for a name.
/// </summary>
public Token proto__new__(string name) {

Token intero;
Token __temp3 = null;
if (b0.name2num [name] != null) {__temp3= (Token)b0.name2num [name]; }
else{

Token __temp4 = new Token(b0.next);
b0.name2num.Add(name, __temp4);
b0.num2name.Add(__temp4, name);
b0.next = b0.next + 1;
intero = __temp4;
__temp3= intero; 
}
return __temp3;}
public override string ToString() {
string __temp5;
if (b0.num2name != null) {
if (b0.num2name [this] != null) {
string name = b0.num2name [this]
.ToString();
 __temp5 = name; }
else{

__temp5 = "Token"; 
}
}
else{

__temp5 = "Token"; 
}
return __temp5;}
public Pair _nexttoken() {

Pair __temp6 = null;
return __temp6;}
public Pair nexttoken() {
Pair __temp7 = _nexttoken();
Pair intero = __temp7;
return intero;}
public object _expect(Token token, object val2) {

object __temp8 = null;
return __temp8;}
public object expect(Token token, object val2) {

object __temp9 = null;
__temp9= _expect( token, val2 );
object intero = __temp9;
return intero;}
public System.Collections.IEnumerable _parse() {

System.Collections.IEnumerable __temp10 = null;
return __temp10;}
public System.Collections.IEnumerable parse() {
System.Collections.IEnumerable __temp11 = _parse();
System.Collections.IEnumerable intero = __temp11;
return intero;}
public object _parse_stmt() {

object __temp12 = null;
return __temp12;}
public object parse_stmt() {
object __temp13 = _parse_stmt();
object intero = __temp13;
return intero;}
public Define _parse_def() {

Define __temp14 = null;
return __temp14;}
public Define parse_def() {
Define __temp15 = _parse_def();
Define intero = __temp15;
return intero;}
public For _parse_for() {

For __temp16 = null;
return __temp16;}
public For parse_for() {
For __temp17 = _parse_for();
For intero = __temp17;
return intero;}
public While _parse_while() {

While __temp18 = null;
return __temp18;}
public While parse_while() {
While __temp19 = _parse_while();
While intero = __temp19;
return intero;}
public If _parse_if() {

If __temp20 = null;
return __temp20;}
public If parse_if() {
If __temp21 = _parse_if();
If intero = __temp21;
return intero;}
public System.Collections.IEnumerable _parse_body() {

System.Collections.IEnumerable __temp22 = null;
return __temp22;}
public System.Collections.IEnumerable parse_body() {
System.Collections.IEnumerable __temp23 = _parse_body();
System.Collections.IEnumerable intero = __temp23;
return intero;}
public Return _parse_return() {

Return __temp24 = null;
return __temp24;}
public Return parse_return() {
Return __temp25 = _parse_return();
Return intero = __temp25;
return intero;}
public Yield _parse_yield() {

Yield __temp26 = null;
return __temp26;}
public Yield parse_yield() {
Yield __temp27 = _parse_yield();
Yield intero = __temp27;
return intero;}
public Node _parse_simple() {

Node __temp28 = null;
return __temp28;}
public Node parse_simple() {
Node __temp29 = _parse_simple();
Node intero = __temp29;
return intero;}
public Node _parse_exprs() {

Node __temp30 = null;
return __temp30;}
public Node parse_exprs() {
Node __temp31 = _parse_exprs();
Node intero = __temp31;
return intero;}
public Node _parse_expr(int prio) {

Node __temp32 = null;
return __temp32;}
public Node parse_expr(int prio) {
Node __temp33 = _parse_expr( prio );
Node intero = __temp33;
return intero;}
public Node _parse_term() {

Node __temp34 = null;
return __temp34;}
public Node parse_term() {
Node __temp35 = _parse_term();
Node intero = __temp35;
return intero;}
public Node _parse_atom() {

Node __temp36 = null;
return __temp36;}
public Node parse_atom() {
Node __temp37 = _parse_atom();
Node intero = __temp37;
return intero;}
public bool instrument = false;
private object val = null;
}



internal class MethodHolderDefine {

 public object _eval(Dict globals, Dict locals) {

object __temp38 = null;
return __temp38;}
 public object eval(Dict globals, Dict locals) {
object __temp39 = _eval(globals, locals);
object __temp40 = null;
return __temp40;}
}


public class MethodHolderFor {

 public object _eval(Dict globals, Dict locals) {

object __temp41 = null;
return __temp41;}
 public object eval(Dict globals, Dict locals) {
object __temp42 = _eval(globals, locals);
object __temp43 = null;
return __temp43;}
}


public partial class MethodHolderYield {

 public bool _isgenerator() {

bool __temp44 = false;
return __temp44;}
 public bool isgenerator() {
bool __temp45 = _isgenerator();
return __temp45;}
 public System.Collections.IEnumerable _geneval(Dict globals, Dict locals) {

System.Collections.IEnumerable __temp46 = null;
return __temp46;}
 public System.Collections.IEnumerable geneval(Dict globals, Dict locals) {
System.Collections.IEnumerable __temp47 = _geneval(globals, locals);
System.Collections.IEnumerable intero = toReturn;
return intero;}
}


public class MethodHolderAssign {

 public object _eval(Dict globals, Dict locals) {

object __temp48 = null;
return __temp48;}
 public object eval(Dict globals, Dict locals) {
object __temp49 = _eval(globals, locals);
object __temp50 = null;
return __temp50;}
}


public class MethodHolderExprs {

 public object _eval(Dict globals, Dict locals) {

object __temp51 = null;
return __temp51;}
 public object eval(Dict globals, Dict locals) {
object __temp52 = _eval(globals, locals);
object intero = __temp52;
return intero;}
 public void _assign(object vals, Dict globals, Dict locals) {
}
 public void assign(object vals, Dict globals, Dict locals) {
_assign( vals, globals, locals );}
private object val = null;
}


public class MethodHolderBinop {

 public object _eval(Dict globals, Dict locals) {

object __temp53 = null;
return __temp53;}
 public object eval(Dict globals, Dict locals) {
object __temp54 = _eval(globals, locals);
object intero = __temp54;
return intero;}
}


public class MethodHolderAttribute {

 public object _eval(Dict globals, Dict locals) {

object __temp55 = null;
return __temp55;}
 public object eval(Dict globals, Dict locals) {
object __temp56 = _eval(globals, locals);
object intero = __temp56;
return intero;}
}


public class MethodHolderIndex {

 public object _eval(Dict globals, Dict locals) {

object __temp57 = null;
return __temp57;}
 public object eval(Dict globals, Dict locals) {
object __temp58 = _eval(globals, locals);
object intero = __temp58;
return intero;}
 public void _assign(object val, Dict globals, Dict locals) {
}
 public void assign(object val, Dict globals, Dict locals) {
_assign( val, globals, locals );}
}


public class MethodHolderCall {

 public object _eval(Dict globals, Dict locals) {

object __temp59 = null;
return __temp59;}
 public object eval(Dict globals, Dict locals) {
object __temp60 = _eval(globals, locals);
object intero = __temp60;
return intero;}
}


public class MethodHolderLiteral {

 public object _eval(Dict globals, Dict locals) {

object __temp61 = null;
return __temp61;}
 public object eval(Dict globals, Dict locals) {
object __temp62 = _eval(globals, locals);
object intero = __temp62;
return intero;}
private object val = null;
}


public class MethodHolderStringC {

 public object _evalit(string octals) {

object __temp63 = null;
return __temp63;}
 public object evalit(string octals) {
object __temp64 = _evalit(octals);
object intero = __temp64;
return intero;}
}


public class MethodHolderNumber {

 public object _evalit(string octals) {

object __temp65 = null;
return __temp65;}
 public object evalit(string octals) {

object __temp66 = 0;
__temp66= _evalit( octals );
object intero = __temp66;
return intero;}
}


public class MethodHolderName {

 public object _eval(Dict globals, Dict locals) {

object __temp67 = null;
return __temp67;}
 public object eval(Dict globals, Dict locals) {

object __temp68 = null;
__temp68= _eval( globals, locals );
object intero = __temp68;
return intero;}
 public void _assign(object val, Dict globals, Dict locals) {
}
 public void assign(object val, Dict globals, Dict locals) {
_assign( val, globals, locals );}
}










/// <summary>
/// One instance traces one call. __call__ must run before return_call on the same instance, because
/// __call__ saves the indent that return_call restores.
/// </summary>
public class instrumentCall {
private string name;
private object obj;
private string oldindent;
public instrumentCall(string name, object obj)
{
this.name = name;
this.obj = obj;
}
/// <summary>
/// Each non-null argument becomes a string. Arrays cast to object[] and ArrayLists are formatted
/// recursively as a parenthesised list, and null arguments stay null and are left out of the
/// output.
/// </summary>
private string printArgs(string indent, object[] args) {
StringBuilder sb = new StringBuilder(25);
string[] strargs = new  string[args.Length];
{int _18ai; for (_18ai = 0; _18ai < args.Length;_18ai += 1 ) {
if (args [_18ai] != null) {
if (args [_18ai] is System.Array) {
strargs [_18ai] = printArgs( "", (object[])args [_18ai] ); }
else{

if (args [_18ai] is System.Collections.ArrayList) {
strargs [_18ai] = printArgs( "", ((System.Collections.ArrayList)args [_18ai])
.ToArray() ); }
else{
strargs [_18ai] = args [_18ai]
.ToString(); }
}
}
}
}
{int _19ai; for (_19ai = 0; _19ai < strargs.Length;_19ai += 1 ) {
if (strargs [_19ai] != null) {
string astr = strargs [_19ai];
astr = b0.cleanup( astr );
// Long values are shortened to their first and last 20 characters. A 50-character value becomes 20
// + 5 + 20 = 45 characters, and one of exactly 44 is kept whole.
if (astr.Length >= 45) {
astr = string.Format( "{0} ... {1}", astr.Substring( 0, 20 ), astr.Substring( astr.Length - 20, 20 ) ); }
strargs [_19ai] = astr; }
}
}
// The prefix test reads the shared b0.indent, not the indent parameter.
if (b0.indent != "") {
sb.Append( b0.indent );
sb.Append( name );
sb.Append( "(" ); }
else{

sb.Append( "(" ); }
{int _20ai; for (_20ai = 0; _20ai < strargs.Length;_20ai += 1 ) {
if (strargs [_20ai] != null) {
// A quoted value is followed by ", " only when the next slot is non-null. Arguments "a" and 5
// under name f and indent " " print as " f('a', '5')".
if (_20ai + 1 == strargs.Length) {
sb.Append( "'" );
sb.Append( strargs [_20ai] );
sb.Append( "'" ); }
else{

sb.Append( "'" );
sb.Append( strargs [_20ai] );
sb.Append( "'" );
if (strargs [_20ai + 1] != null) {
sb.Append( ", " ); }
}
}
}
}
sb.Append( ")" );
string __temp69 = sb.ToString();
return __temp69;}
/// <summary>
/// Each traced call deepens b0.indent by one space, so nested calls print further to the right
/// until return_call restores the saved value.
/// </summary>
public  void __call__(object[] args) {
oldindent = b0.indent;
StringBuilder sb = new StringBuilder(25)
;
b0.indent = b0.indent + " ";
if (args == null) {
sb.Append( b0.indent );
sb.Append( name );
sb.Append( "('')" );
System.Console.WriteLine(sb
.ToString()); }
else{

System.Console.WriteLine(sb.Append( printArgs( b0.indent, args ) )
.ToString()); }
}
/// <summary>
/// Formats by the kind of result: null prints a bare return, an array prints a parenthesised list,
/// an ArrayList prints a bracketed list, and anything else prints as one quoted value.
/// </summary>
public  void return_call(object result) {
StringBuilder sb = new StringBuilder(25)
;
if (result == null) {
sb.Append( b0.indent );
sb.Append( "return" ); }
else{

if (result.GetType()
.IsArray) {
sb.Append( b0.indent );
sb.Append( "return (" );
object[] arr = (object[])result;
{int _21ai; for (_21ai = 0; _21ai < arr.Length;_21ai += 1 ) {
if (arr [_21ai] != null) {
if (_21ai + 1 == arr.Length) {
sb.Append( "'" );
sb.Append( arr [_21ai] );
sb.Append( "'" ); }
else{

sb.Append( "'" );
sb.Append( arr [_21ai] );
sb.Append( "'" );
if (arr [_21ai + 1] != null) {
sb.Append( ", " ); }
}
}
}
}
sb.Append( ")" ); }
 else if (result is System.Collections.ArrayList) {
sb.Append( b0.indent );
sb.Append( "return [" );
System.Collections.ArrayList arr = (System.Collections.ArrayList)result;
{int _22ai; for (_22ai = 0; _22ai < arr.Count;_22ai += 1 ) {
if (arr [_22ai] != null) {
if (_22ai + 1 == arr.Count) {
sb.Append( "'" );
sb.Append( arr [_22ai] );
sb.Append( "'" ); }
else{

sb.Append( "'" );
sb.Append( arr [_22ai] );
sb.Append( "'" );
if (arr [_22ai + 1] != null) {
sb.Append( ", " ); }
}
}
}
}
sb.Append( "]" ); }
else{

sb.Append( b0.indent );
sb.Append( "return '" );
sb.Append( result );
sb.Append( "'" ); }
}
// The line is built at the call's depth, and the indent is restored before printing. A call line
// and its return line therefore line up, and the caller's depth is back in place for its next
// call.
b0.indent = oldindent;
System.Console.WriteLine(sb
.ToString()); }
}


public partial class Scanner {
/// <summary>
/// Set once the enumerator has run out, so the following getc returns the end marker instead of
/// reading Current again.
/// </summary>
private bool tempEOFc;
/// <summary>
/// getc reads Current before calling MoveNext, so the caller must pass an enumerator already moved
/// onto its first character. The indent stack starts at column 0, and tokenize never pops that base
/// level.
/// </summary>
public Scanner(System.Collections.IEnumerator getc)
{
tempEOFc = false;
igetc = getc;
indents = new System.Collections.ArrayList();
indents.Add(0);
}
/// <summary>
/// Returns the current character, then advances. When MoveNext fails, the last real character is
/// still returned, and the next call returns '\x1A'. For the source "ab" the calls give 'a', 'b',
/// then the end marker.
/// </summary>
public  char getc() {

char temp;
char __temp70 = '\x0';
if (tempEOFc) {
tempEOFc = false;
__temp70 = '\x1A'; }
else{

temp = ((char)(igetc).Current);
if (!igetc.MoveNext()) {
tempEOFc = true; }
__temp70= temp; 
}
return __temp70;}
/// <summary>
/// Tokenizes the entire source eagerly into an ArrayList, ending with EOF, and returns an
/// enumerator over it. Each pass of the outer loop handles one physical line.
/// </summary>
public  System.Collections.IEnumerator tokenize() {

System.Collections.ArrayList result = new System.Collections.ArrayList();
// The end marker ends a line too, so no loop reads past the end of the source.
char[] newlines = new char[]{'\r', '\n', '\x1A'};
char[] quotes = new char[]{'"', '\''};
char[] whitespace = new char[]{' ', '\t'};
string[] operators = new string[]{"<<", ">>", "<=", ">=", "==", "!=", "//", "**"};
char c = getc();
while (true) {
int indent = 0;
// Measures leading indentation. A tab moves to the next multiple of 8 (column 3 goes to 8, and 8
// goes to 16), and a space adds 1. Any other whitespace, such as a line break, resets the count to
// 0. Blank lines are therefore swallowed here and give no NEWLINE.
while (char.IsWhiteSpace( c )) {
if (c == '\t') {
indent = (indent / 8 + 1) * 8; }
 else if (c == ' ') {
indent = indent + 1; }
 else{

indent = 0; }
c = getc();
}
// At end of input, every still-open block is closed so that INDENT and DEDENT tokens always
// balance before EOF. The end marker stops the loop at the start of any line.
if (c == 26) {
while ((int)(indents[indents.Count - 1]) != 0) {
result.Add(new Pair(b0.DEDENT, ' '));
indents.RemoveAt( indents.Count - 1 );
}
break; }
// A line holding only a comment is skipped up to its line break. It emits no tokens and leaves the
// indent stack alone, and the outer loop then consumes the break as whitespace.
if (c == '#') {
while (System.Array.IndexOf( newlines, c ) == -1) {
c = getc();
} }
else{

// With the stack at [0, 4, 8], a line at column 0 pops twice and emits two DEDENTs, while a line
// at column 12 pushes 12 and emits one INDENT. A line at an unchanged column emits neither.
if (indent != ((int)(indents[indents.Count - 1]))) {
while (indent < ((int)(indents[indents.Count - 1]))) {
result.Add(new Pair(b0.DEDENT, ' '));
indents.RemoveAt( indents.Count - 1 );
}
if (indent > ((int)(indents[indents.Count - 1]))) {
result.Add(new Pair(b0.INDENT, ' '));
indents.Add(indent); }
}
while (System.Array.IndexOf( newlines, c ) == -1) {
// A name starts with a letter or underscore and continues with letters, digits or underscores.
// Keywords such as def come out as ordinary NAME tokens, and the parser recognises them by their
// text.
if (char.IsLetter( c ) || c == '_') {
string temp = "";
while (char.IsLetterOrDigit( c ) || c == '_') {
temp = string.Concat( temp, c.ToString() );
c = getc();
}
result.Add(new Pair(b0.NAME, temp)); }
 else if (char.IsDigit( c )) {
string temp = "";
while (char.IsDigit( c )) {
temp = string.Concat( temp, c.ToString() );
c = getc();
}
result.Add(new Pair(b0.NUMBER, temp)); }
 else if (System.Array.IndexOf( quotes, c ) != -1) {
string q = c.ToString();
string temp = c.ToString();
c = getc();
while (c.ToString() != q) {
// A newline before the closing quote is an error, and so is the end marker, which the newlines set
// holds: an unterminated string at end of input is a SyntaxError.
if (System.Array.IndexOf( newlines, c ) != -1) {
if (c == 26) {
throw new System.Exception("SyntaxError: EOF in string"); }
throw new System.Exception(string.Concat(  "unescaped ", c, " in string" )); 
}
temp = string.Concat( temp, c.ToString() );
// The character after a backslash is taken without checking it, so an escaped quote does not close
// the string.
if (c == '\\') {
c = getc();
temp = string.Concat( temp, c.ToString() ); }
c = getc();
}
temp = string.Concat( temp, c.ToString() );
c = getc();
result.Add(new Pair(b0.STRING, temp)); }
 else if (c == '#') {
while (System.Array.IndexOf( newlines, c ) == -1) {
c = getc();
} }
 else if (System.Array.IndexOf( whitespace, c ) != -1) {
c = getc(); }
else{

// Tries a two-character operator first by joining the current and next character. "<=" gives one
// OPERATOR token. For "<a" the second character is not consumed, so the token is "<" and the a is
// scanned next.
char op = c;
c = getc();
if (System.Array.IndexOf( operators, string.Concat( "", op, c ) ) != -1) {
char c2 = c;
c = getc();
result.Add(new Pair(b0.OPERATOR, string.Concat( "", op, c2 ))); }
else{

result.Add(new Pair(b0.OPERATOR, op)); }
}
}
// Every line that reaches this point ends with exactly one NEWLINE, including the last line when
// it has no trailing line break.
result.Add(new Pair(b0.NEWLINE, ' '));
// A line that the end marker closed reads no further.
if (c != 26) {
c = getc(); }
}
}
// EOF is appended after all DEDENTs, so the parser always sees the blocks closed before the end.
result.Add(new Pair(b0.EOF, ' '));
System.Collections.IEnumerator __temp71 = result.GetEnumerator();
return __temp71;}
}


public partial class Parser {
public Scanner scanner;
private object token;
private object val;
private object[] par0;
private object[] par2;
/// <summary>
/// Reads from a Scanner. ie stays null until the first _nexttoken, which is when tokenize runs.
/// Calling nexttoken in the constructor fills token and val before any parse method looks at them.
/// </summary>
public Parser(Scanner scanner)
{
token = null;
val = null;
ie = null;
par0 = null;
par2 = new object[2];
this.scanner = scanner;
nexttoken();
}
/// <summary>
/// Reads Pairs from an enumerator that is already built, so the parser can run without a Scanner.
/// </summary>
public Parser(System.Collections.IEnumerator scanner)
{
token = null;
val = null;
ie = null;
par0 = null;
par2 = new object[2];
ie = scanner;
nexttoken();
}
/// <summary>
/// Moves to the next Pair and copies its kind and text into token and val, the lookahead every
/// parse method inspects. The return value of MoveNext is not checked, so the parser must stop at
/// EOF and not advance past it.
/// </summary>
public Pair _nexttoken() {
if (ie == null) {
ie = scanner.tokenize(); }
ie.MoveNext();
token = ((Pair)(ie).Current).token;
val = ((Pair)(ie).Current).val;
Pair __temp72 = ((Pair)ie.Current);
return __temp72;}
/// <summary>
/// Checks the current kind by reference and, when val2 is non-null, also checks the text. On
/// success it returns the consumed text and advances, so _expect(b0.NAME, null) both requires a
/// name and yields it.
/// </summary>
public object _expect(Token token, object val2) {

object __temp73;
if (this.token != token) {
throw new System.Exception(string.Concat( "SyntaxError: Expected->", this.token, ", found=", token )); }
if (val2 != null && !val.Equals( val2 )) {
throw new System.Exception("SyntaxError"); }
val2 = val;
nexttoken();
__temp73= val2; 
return __temp73;}
/// <summary>
/// Collects top-level statements until the lookahead is EOF. An empty source gives an empty list.
/// </summary>
public System.Collections.IEnumerable _parse() {
System.Collections.ArrayList result = new System.Collections.ArrayList()
;
while (token != b0.EOF) {
result.Add(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.parse_stmt())); }
System.Collections.IEnumerable __temp74 = result;
return __temp74;}
/// <summary>
/// Dispatches on the text alone, so any token whose text is one of the keywords starts that
/// statement. Anything else is parsed as an expression or an assignment.
/// </summary>
public object _parse_stmt() {
string[] keywords = new string[]{"def", "for", "while", "if", "print", "return", "yield", "break"};
object stmt = null;
if (System.Array.IndexOf( keywords, val ) != -1) {
if (val.Equals( "def" )) {
stmt = parse_def(); }
 else if (val.Equals( "for" )) {
stmt = parse_for(); }
 else if (val.Equals( "while" )) {
stmt = parse_while(); }
 else if (val.Equals( "if" )) {
stmt = parse_if(); }
 else if (val.Equals( "print" )) {
stmt = parse_print(); }
 else if (val.Equals( "return" )) {
stmt = parse_return(); }
 else if (val.Equals( "yield" )) {
stmt = parse_yield(); }
 else if (val.Equals( "break" )) {
stmt = parse_break(); }
}
else{

stmt = parse_simple(); }
object __temp75 = stmt;
return __temp75;}
/// <summary>
/// Grammar: def NAME ( [NAME {, NAME}] ) : NEWLINE body. For "def f(a, b):" the name is "f" and
/// argslist is ["a", "b"]. For "def g():" argslist is empty because the lookahead is already ")".
/// </summary>
public Define _parse_def() {
_expect( b0.NAME, "def" );
string name = _expect( b0.NAME, null
)
.ToString();
_expect( b0.OPERATOR, "(" );
System.Collections.ArrayList argslist = new System.Collections.ArrayList()
;
if (!val.Equals( ")" )) {
argslist.Add(_expect( b0.NAME, null )); }
while (val.Equals( "," )) {
nexttoken();
argslist.Add(_expect( b0.NAME, null )); }
_expect( b0.OPERATOR, ")" );
_expect( b0.OPERATOR, ":" );
_expect( b0.NEWLINE, null );
System.Collections.IEnumerable body = parse_body();
Define __temp76 = new Define(name, argslist
.ToArray(), body);
return __temp76;}
/// <summary>
/// Both sides are parsed with parse_expr at priority 0, so the target of the loop can be any
/// expression the grammar allows.
/// </summary>
public For _parse_for() {
_expect( b0.NAME, "for" );
Node lhs = parse_expr( 0 );
_expect( b0.NAME, "in" );
Node rhs = parse_expr( 0 );
_expect( b0.OPERATOR, ":" );
_expect( b0.NEWLINE, null );
System.Collections.IEnumerable body = parse_body();
For __temp77 = new For(lhs, rhs, body);
return __temp77;}
public While _parse_while() {
_expect( b0.NAME, "while" );
Node cond = parse_expr( 0 );
_expect( b0.OPERATOR, ":" );
_expect( b0.NEWLINE, null );
System.Collections.IEnumerable body = parse_body();
While __temp78 = new While(cond, body);
return __temp78;}
/// <summary>
/// Supports one optional else block after the body's DEDENT. There is no elif form, and else_ stays
/// null when no else is present.
/// </summary>
public If _parse_if() {

System.Collections.IEnumerable else_ = null;
_expect( b0.NAME, "if" );
Node cond = parse_expr( 0 );
_expect( b0.OPERATOR, ":" );
_expect( b0.NEWLINE, null );
System.Collections.IEnumerable body = parse_body();
if (!val.Equals( "else" )) {
else_ = null; }
else{

_expect( b0.NAME, "else" );
_expect( b0.OPERATOR, ":" );
_expect( b0.NEWLINE, null );
else_ = parse_body(); }
If __temp79 = new If(cond, body, else_);
return __temp79;}
/// <summary>
/// A body needs an INDENT, at least one statement, and a closing DEDENT. The tokenizer produces
/// those from the deeper indentation after the header's NEWLINE.
/// </summary>
public System.Collections.IEnumerable _parse_body() {
_expect( b0.INDENT, null );
System.Collections.ArrayList result = new System.Collections.ArrayList()
;
result.Add(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this
.parse_stmt()));
while (token != b0.DEDENT) {
result.Add(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.parse_stmt())); }
_expect( b0.DEDENT, null );
System.Collections.IEnumerable __temp80 = result;
return __temp80;}
public Print parse_print() {
_expect( b0.NAME, "print" );
object value = parse_exprs();
_expect( b0.NEWLINE, null );
Print stmt = new Print(value);
return stmt;}
/// <summary>
/// A bare return, where the lookahead is already NEWLINE, stores a null value.
/// </summary>
public Return _parse_return() {
_expect( b0.NAME, "return" );
Node value;
if (token == b0.NEWLINE) {
value = null; }
else{

value = parse_exprs(); }
_expect( b0.NEWLINE, null );
Return __temp81 = new Return(value);
return __temp81;}
public Yield _parse_yield() {
_expect( b0.NAME, "yield" );
Node value = parse_exprs();
_expect( b0.NEWLINE, null );
Yield __temp82 = new Yield(value);
return __temp82;}
public Break parse_break() {
_expect( b0.NAME, "break" );
_expect( b0.NEWLINE, null );
Break stmt = new Break();
return stmt;}
/// <summary>
/// Handles chained assignment. For "a = b = 1", the first "=" puts a in lhslist and parses b, the
/// second puts b in lhslist and parses 1, giving Assign([a, b], 1). Without "=", the expression
/// itself is the statement.
/// </summary>
public Node _parse_simple() {

Node simple;
Node exprs = parse_exprs();
if (val.Equals( "=" )) {
System.Collections.ArrayList lhslist = new System.Collections.ArrayList()
;
while (val.Equals( "=" )) {
nexttoken();
lhslist.Add(exprs);
exprs = parse_exprs(); }
_expect( b0.NEWLINE, null );
simple = new Assign(lhslist.ToArray(), exprs); }
else{

_expect( b0.NEWLINE, null );
simple = exprs; }
Node intero = simple;
return intero;}
/// <summary>
/// A single expression is returned unchanged. Comma-separated ones are wrapped in Exprs holding a
/// Node[]. A trailing comma, as in "a,", makes the next parse_expr reach the parse_atom error.
/// </summary>
public Node _parse_exprs() {

Node ret;
Node expr = parse_expr( 0 );
if (!val.Equals( "," )) {
ret = expr; }
else{

System.Collections.ArrayList args = new System.Collections.ArrayList()
;
args.Add(expr);
while (val.Equals( "," )) {
nexttoken();
args.Add(parse_expr( 0 )); }
Node[] arr = (Node[])args.ToArray(typeof(Node));
{int _23ai; for (_23ai = 0; _23ai < arr.Length;_23ai += 1 ) {
arr [_23ai] = (Node)args [_23ai];
}
}
ret = new Exprs(arr); }
Node intero = ret;
return intero;}
/// <summary>
/// Uses precedence climbing, with priorities taken from b0.operators by the operator's text. The
/// right side is parsed with the operator's own priority and the loop needs a strictly greater one,
/// so equal priorities group to the left. "a - b - c" gives Binop(Binop(a, -, b), -, c), while a
/// higher-priority operator on the right is absorbed into the right operand first.
/// </summary>
public Node _parse_expr(int prio) {

Node node;
Node tempNode = parse_term();
while (b0.operators
.ContainsKey(val) && int.Parse(b0.operators[val]
.ToString()) > prio) {
string op = _expect( b0.OPERATOR, null
)
.ToString();
Node node1 = parse_expr( int.Parse(b0.operators [op]
.ToString()) );
tempNode = new Binop(tempNode, op, node1);
}
node = tempNode;
Node __temp83 = node;
return __temp83;}
/// <summary>
/// Applies postfix forms left to right, so "x.y[0](1)" nests as Call(Index(Attribute(x, y), 0), 1).
/// Call arguments are null for "()", a single Node for one argument, or the Exprs array for
/// several.
/// </summary>
public Node _parse_term() {

Node term;
Node result = parse_atom();
string[] options = new string[]{".", "[", "("};
while (System.Array.IndexOf( options, val ) != -1) {
if (val.Equals( "." )) {
nexttoken();
string attr = _expect( b0.NAME, null
)
.ToString();
result = new Attribute(result, attr); }
 else if (val.Equals( "[" )) {
nexttoken();
Node index = parse_exprs();
_expect( b0.OPERATOR, "]" );
result = new Index(result, index); }
 else if (val.Equals( "(" )) {
nexttoken();
object args;
if (val.Equals( ")" )) {
args = null; }
else{

args = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(this.parse_exprs());
if (args is Exprs) {
args = ((Exprs)args).exprs;
}
}
_expect( b0.OPERATOR, ")" );
result = new Call(result, args);
} else {
throw new System.Exception("shouldn't get here"); }
}
term = result;
Node __temp84 = term;
return __temp84;}
/// <summary>
/// A parenthesised expression returns its inner node with no wrapper node. "(1, 2)" therefore
/// yields the Exprs itself. STRING text passed to StringC still includes its quotes.
/// </summary>
public Node _parse_atom() {

Node atom;
Node expr;
if (val.Equals( "(" )) {
nexttoken();
expr = parse_exprs();
_expect( b0.OPERATOR, ")" );
atom = expr; }
 else if (token == b0.STRING) {
atom = new StringC(_expect( b0.STRING, null ).ToString()); }
 else if (token == b0.NAME) {
atom = new Name(_expect( b0.NAME, null ).ToString()); }
 else if (token == b0.NUMBER) {
atom = new Number(_expect( b0.NUMBER, null ).ToString()); }
else{

throw new System.Exception("Syntax Error"); }
Node __temp85 = atom;
return __temp85;}
public static bool instrument = false;
}


/// <summary>
/// One cell of a singly linked buffer. An empty cell, whose next is null, marks the point no clone
/// has read past yet.
/// </summary>
internal class Link {
public object val;
public object next;
public Link()
{
val = null;
next = null;
}
}


internal partial class Clone {
private Link link;
/// <summary>
/// Cloning a Clone copies its enumerator and its current cell, so both read the same buffer from
/// the same position. Wrapping a plain enumerator starts a new, empty buffer.
/// </summary>
public Clone(object it, Link link)
{
if (it is Clone) {
itnext = ((Clone)it).itnext;
this.link = ((Clone)it).link; }
else{

itnext = ((System.Collections.IEnumerator)it);
this.link = new Link(); }
}
public  System.Collections.IEnumerator __iter__() {
System.Collections.IEnumerator intero = itnext;
return intero;}
/// <summary>
/// A clone at the frontier advances the shared enumerator, stores the value in its cell and appends
/// a fresh cell. A clone behind the frontier replays the stored value without advancing. If clones
/// A and B share a cell, A's next pulls v1 from the enumerator, and B's next returns v1 from the
/// buffer.
/// </summary>
public  object next() {

object __temp86;
object result = link.next
;
if (result == null) {
itnext.MoveNext();
__temp86= link.val = itnext.Current; 
result= link.next = new Link(); }
else{

__temp86= link.val; }
link = (Link)result;
return __temp86;}
}


public partial class Function {
protected string name;
protected object[] args;
public Function(string name, object[] args, System.Collections.IEnumerable body, Dict globals)
{
locals = new Dict();
this.name = name;
this.args = args;
this.body = body;
this.globals = globals;
}
public  void makeLocals(object[] args) {
// Every call gets a fresh Dict, so a recursive or re-entrant call to the same Function leaves the
// locals of the call it interrupts alone.
locals = new Dict();
{int _41ai; for (_41ai = 0; _41ai < this.args.Length;_41ai += 1 ) {
locals.Add(this.args [_41ai], args [_41ai]); }
}
}
public override string ToString() {
StringBuilder sb = new StringBuilder()
;
sb.Append( name );
sb.Append( ": <Function object>" );
string __temp87 = sb.ToString();
return __temp87;}
/// <summary>
/// The body runs with this call's locals and the globals captured at definition. A DoReturn raised
/// while it runs supplies the result, and running off the end returns null.
/// </summary>
public virtual object __call__(object[] args) {
b0.check( args.Length, this.args.Length );
makeLocals(args);
object __temp88;
try{

b0.eval( body, globals, locals );
__temp88= null; 
}
 catch(DoReturn __2exbe){
object exc = (object)__2exbe;
__temp88= ((DoReturn)exc).val; 
}
return __temp88;}
}


public class Generator : Function {
public Generator(string name, object[] args, System.Collections.IEnumerable body, Dict globals) : base(name, args, body, globals)
{
}
/// <summary>
/// Runs the whole body before returning and buffers every yielded value in vals. The caller gets an
/// enumerator over values already computed, not one that resumes the body.
/// </summary>
public override object __call__(object[] args) {
System.Collections.ArrayList vals = new System.Collections.ArrayList()
;
b0.check( args.Length, this.args.Length );
makeLocals(args);
object __temp89;
try{

foreach ( object _42rci in b0.geneval( body, globals, locals ) ){
object val = _42rci;
vals.Add(val);
}
__temp89= vals.GetEnumerator(); 
}
 catch(DoReturn __3exbe){
object exc = (object)__3exbe;
// Only a bare return is allowed inside a generator. Like a body that runs to its end, it gives the
// enumerator of the yielded values.
if (((DoReturn)exc).val != null) {
throw new System.Exception("'return' with argument in generator"); }
__temp89= vals.GetEnumerator(); 
}
return __temp89;}
public override string ToString() {
StringBuilder sb = new StringBuilder()
;
sb.Append( name );
sb.Append( ": <Generator Function object>" );
string __temp90 = sb.ToString();
return __temp90;}
}


public abstract partial class Node {
public static bool instrument = false;

 /// <summary>
 /// Defaults for nodes that neither yield nor assign: isgenerator reports false and _assign does
 /// nothing.
 /// </summary>
 public virtual bool isgenerator() {

bool __temp91 = false;
return __temp91;}
 public virtual bool _isgenerator() {

bool __temp92 = false;
return __temp92;}
 public virtual void _assign(object val, Dict globals, Dict locals) {
}
 /// <summary>
 /// The default generator evaluation runs the node for its effects through eval and yields nothing.
 /// </summary>
 public virtual System.Collections.IEnumerable _geneval(Dict globals, Dict locals) {
eval(globals, locals);
System.Collections.IEnumerable __temp93 = null;
return __temp93;}
 public virtual System.Collections.IEnumerable geneval(Dict globals, Dict locals) {
eval(globals, locals);
System.Collections.IEnumerable __temp94 = null;
return __temp94;}
}


public partial class Define : Node {
private string name;
private object[] args;
public Define(string name, object[] args, System.Collections.IEnumerable body)
{
this.name = name;
this.args = args;
this.body = body;
}
/// <summary>
/// Renders name and parameters. For def f(x) the text is Define('f', ['x'], ...), with the body
/// elided.
/// </summary>
public  override string ToString() {
StringBuilder sb = new StringBuilder()
;
sb.Append( GetType()
.Name );
sb.Append( "('" );
sb.Append( name );
sb.Append( "', [" );
{int _43ai; for (_43ai = 0; _43ai < args.Length;_43ai += 1 ) {
sb.Append( "'" );
sb.Append( args [_43ai]
.ToString() );
sb.Append( "'" ); }
}
sb.Append( "], ...)" );
string __temp95 = sb.ToString();
return __temp95;}
/// <summary>
/// Chooses Generator when b0.isgenerator(body) is true and Function otherwise, and binds it under
/// its name in globals, not locals, even when the def runs inside a function. Evaluating the def
/// returns null.
/// </summary>
public override object _eval(Dict globals, Dict locals) {

object fun;
if (b0.isgenerator( body )) {
fun = new Generator(name, args, body, globals); }
else{

fun = new Function(name, args, body, globals); }
globals[name] = fun;
object __temp96 = null;
return __temp96;}
}
