/*
 * Holds one integer and gives many ways to overwrite it, plus one method that writes a fixed
 * message to the console. Every numbered method takes an int and stores it in the public field
 * att, replacing what was there. That one field is the only shared state, so the last call made
 * decides its value. None of the numbered methods reads att or returns anything, so a caller sees
 * a write only by reading att afterwards. The console method touches no state, and no call order
 * is required.
 */
using System;

public class Holder
{
    /// <summary>
    /// Starts at 0 through its initializer, which runs when a Holder is constructed, so a fresh
    /// instance reads 0 before any numbered method is called. It is an instance field, so each
    /// Holder keeps its own value: met0(9) on one instance leaves another instance's att unchanged.
    /// Being public, it can also be read or assigned directly, with the same effect as any numbered
    /// method.
    /// </summary>
    public int att = 0;

    /// <summary>
    /// Writes the literal text joined to this object's string form, then a line terminator, to
    /// standard output. The concatenation calls ToString on this. Holder has no override, so the
    /// inherited Object.ToString gives the type name. The class sits in no namespace, so the
    /// printed line is "No existeHolder", with no space between the parts. The method neither reads
    /// nor changes att, so calling it between writes alters no value.
    /// </summary>
    public void noExiste()
    {
        Console.WriteLine("No existe" + this);
    }

    /// <summary>
    /// Stores the argument in att as given, with no check of range or sign, and returns nothing, so
    /// the result is seen only by reading att afterwards. Example: on a fresh Holder att is 0;
    /// met0(42) makes it 42, and a following met0(-1) makes it -1, discarding 42. Nothing is added
    /// or multiplied, so every int from -2147483648 to 2147483647 is stored unchanged and no
    /// overflow can occur.
    /// </summary>
    public void met0(int par)
    {
        att = par;
    }
    /// <summary>
    /// Has the same effect as met0; the number in the name has no bearing on the stored value.
    /// Calls to different numbered methods are ordered only by time. So met1(7) followed by met0(3)
    /// leaves att at 3, and the reverse order leaves 7.
    /// </summary>
    public void met1(int par)
    {
        att = par;
    }
    /// <summary>
    /// The int argument is passed by value, so the assignment copies the number into att and the
    /// caller's own variable is not touched. Later changes to that variable do not reach att: with
    /// x = 5, met2(x) followed by x = 8 leaves att at 5.
    /// </summary>
    public void met2(int par)
    {
        att = par;
    }
    public void met3(int par)
    {
        att = par;
    }
    public void met4(int par)
    {
        att = par;
    }
    public void met5(int par)
    {
        att = par;
    }
    public void met6(int par)
    {
        att = par;
    }
    public void met7(int par)
    {
        att = par;
    }
    public void met8(int par)
    {
        att = par;
    }
    public void met9(int par)
    {
        att = par;
    }
    public void met10(int par)
    {
        att = par;
    }
    public void met11(int par)
    {
        att = par;
    }
    public void met12(int par)
    {
        att = par;
    }
    public void met13(int par)
    {
        att = par;
    }
    public void met14(int par)
    {
        att = par;
    }
    public void met15(int par)
    {
        att = par;
    }
    public void met16(int par)
    {
        att = par;
    }
    public void met17(int par)
    {
        att = par;
    }
    public void met18(int par)
    {
        att = par;
    }
    public void met19(int par)
    {
        att = par;
    }
    public void met20(int par)
    {
        att = par;
    }
    public void met21(int par)
    {
        att = par;
    }
    public void met22(int par)
    {
        att = par;
    }
    public void met23(int par)
    {
        att = par;
    }
    public void met24(int par)
    {
        att = par;
    }
    public void met25(int par)
    {
        att = par;
    }
    public void met26(int par)
    {
        att = par;
    }
    public void met27(int par)
    {
        att = par;
    }
    public void met28(int par)
    {
        att = par;
    }
    public void met29(int par)
    {
        att = par;
    }
    public void met30(int par)
    {
        att = par;
    }
    public void met31(int par)
    {
        att = par;
    }
    public void met32(int par)
    {
        att = par;
    }
    public void met33(int par)
    {
        att = par;
    }
    public void met34(int par)
    {
        att = par;
    }
    public void met35(int par)
    {
        att = par;
    }
    public void met36(int par)
    {
        att = par;
    }
    public void met37(int par)
    {
        att = par;
    }
    public void met38(int par)
    {
        att = par;
    }
    public void met39(int par)
    {
        att = par;
    }
    public void met40(int par)
    {
        att = par;
    }
    public void met41(int par)
    {
        att = par;
    }
    public void met42(int par)
    {
        att = par;
    }
    public void met43(int par)
    {
        att = par;
    }
    public void met44(int par)
    {
        att = par;
    }
    public void met45(int par)
    {
        att = par;
    }
    public void met46(int par)
    {
        att = par;
    }
    public void met47(int par)
    {
        att = par;
    }
    public void met48(int par)
    {
        att = par;
    }
    public void met49(int par)
    {
        att = par;
    }
    /// <summary>
    /// Passing zero returns att to its starting value, after which the field alone cannot tell a
    /// used instance from a fresh one. met50(17) followed by met50(0) reads 0, the same as never
    /// calling.
    /// </summary>
    public void met50(int par)
    {
        att = par;
    }
    public void met51(int par)
    {
        att = par;
    }
    public void met52(int par)
    {
        att = par;
    }
    public void met53(int par)
    {
        att = par;
    }
    public void met54(int par)
    {
        att = par;
    }
    public void met55(int par)
    {
        att = par;
    }
    public void met56(int par)
    {
        att = par;
    }
    public void met57(int par)
    {
        att = par;
    }
    public void met58(int par)
    {
        att = par;
    }
    public void met59(int par)
    {
        att = par;
    }
    public void met60(int par)
    {
        att = par;
    }
    public void met61(int par)
    {
        att = par;
    }
    public void met62(int par)
    {
        att = par;
    }
    public void met63(int par)
    {
        att = par;
    }
    public void met64(int par)
    {
        att = par;
    }
    public void met65(int par)
    {
        att = par;
    }
    public void met66(int par)
    {
        att = par;
    }
    public void met67(int par)
    {
        att = par;
    }
    public void met68(int par)
    {
        att = par;
    }
    public void met69(int par)
    {
        att = par;
    }
    public void met70(int par)
    {
        att = par;
    }
    public void met71(int par)
    {
        att = par;
    }
    public void met72(int par)
    {
        att = par;
    }
    public void met73(int par)
    {
        att = par;
    }
    public void met74(int par)
    {
        att = par;
    }
    public void met75(int par)
    {
        att = par;
    }
    public void met76(int par)
    {
        att = par;
    }
    public void met77(int par)
    {
        att = par;
    }
    public void met78(int par)
    {
        att = par;
    }
    public void met79(int par)
    {
        att = par;
    }
    public void met80(int par)
    {
        att = par;
    }
    public void met81(int par)
    {
        att = par;
    }
    public void met82(int par)
    {
        att = par;
    }
    public void met83(int par)
    {
        att = par;
    }
    public void met84(int par)
    {
        att = par;
    }
    public void met85(int par)
    {
        att = par;
    }
    public void met86(int par)
    {
        att = par;
    }
    public void met87(int par)
    {
        att = par;
    }
    public void met88(int par)
    {
        att = par;
    }
    public void met89(int par)
    {
        att = par;
    }
    public void met90(int par)
    {
        att = par;
    }
    public void met91(int par)
    {
        att = par;
    }
    public void met92(int par)
    {
        att = par;
    }
    public void met93(int par)
    {
        att = par;
    }
    public void met94(int par)
    {
        att = par;
    }
    public void met95(int par)
    {
        att = par;
    }
    public void met96(int par)
    {
        att = par;
    }
    public void met97(int par)
    {
        att = par;
    }
    public void met98(int par)
    {
        att = par;
    }
    public void met99(int par)
    {
        att = par;
    }
    /// <summary>
    /// Repeating a call with the value already held changes nothing observable. With att at 100,
    /// met100(100) leaves it at 100, and no count of calls is kept anywhere in the class.
    /// </summary>
    public void met100(int par)
    {
        att = par;
    }
    public void met101(int par)
    {
        att = par;
    }
    public void met102(int par)
    {
        att = par;
    }
    public void met103(int par)
    {
        att = par;
    }
    public void met104(int par)
    {
        att = par;
    }
    public void met105(int par)
    {
        att = par;
    }
    public void met106(int par)
    {
        att = par;
    }
    public void met107(int par)
    {
        att = par;
    }
    public void met108(int par)
    {
        att = par;
    }
    public void met109(int par)
    {
        att = par;
    }
    public void met110(int par)
    {
        att = par;
    }
    public void met111(int par)
    {
        att = par;
    }
    public void met112(int par)
    {
        att = par;
    }
    public void met113(int par)
    {
        att = par;
    }
    public void met114(int par)
    {
        att = par;
    }
    public void met115(int par)
    {
        att = par;
    }
    public void met116(int par)
    {
        att = par;
    }
    public void met117(int par)
    {
        att = par;
    }
    public void met118(int par)
    {
        att = par;
    }
    public void met119(int par)
    {
        att = par;
    }
    public void met120(int par)
    {
        att = par;
    }
    public void met121(int par)
    {
        att = par;
    }
    public void met122(int par)
    {
        att = par;
    }
    public void met123(int par)
    {
        att = par;
    }
    public void met124(int par)
    {
        att = par;
    }
    public void met125(int par)
    {
        att = par;
    }
    public void met126(int par)
    {
        att = par;
    }
    public void met127(int par)
    {
        att = par;
    }
    public void met128(int par)
    {
        att = par;
    }
    public void met129(int par)
    {
        att = par;
    }
    public void met130(int par)
    {
        att = par;
    }
    public void met131(int par)
    {
        att = par;
    }
    public void met132(int par)
    {
        att = par;
    }
    public void met133(int par)
    {
        att = par;
    }
    public void met134(int par)
    {
        att = par;
    }
    public void met135(int par)
    {
        att = par;
    }
    public void met136(int par)
    {
        att = par;
    }
    public void met137(int par)
    {
        att = par;
    }
    public void met138(int par)
    {
        att = par;
    }
    public void met139(int par)
    {
        att = par;
    }
    public void met140(int par)
    {
        att = par;
    }
    public void met141(int par)
    {
        att = par;
    }
    public void met142(int par)
    {
        att = par;
    }
    public void met143(int par)
    {
        att = par;
    }
    public void met144(int par)
    {
        att = par;
    }
    public void met145(int par)
    {
        att = par;
    }
    public void met146(int par)
    {
        att = par;
    }
    public void met147(int par)
    {
        att = par;
    }
    public void met148(int par)
    {
        att = par;
    }
    public void met149(int par)
    {
        att = par;
    }
    /// <summary>
    /// An argument of a narrower integer type, or a char, converts implicitly to int before the
    /// call. So met150('A') stores 65 and a byte holding 200 stores 200. A long or double argument
    /// needs an explicit cast at the call site, so this method only ever sees an int.
    /// </summary>
    public void met150(int par)
    {
        att = par;
    }
    public void met151(int par)
    {
        att = par;
    }
    public void met152(int par)
    {
        att = par;
    }
    public void met153(int par)
    {
        att = par;
    }
    public void met154(int par)
    {
        att = par;
    }
    public void met155(int par)
    {
        att = par;
    }
    public void met156(int par)
    {
        att = par;
    }
    public void met157(int par)
    {
        att = par;
    }
    public void met158(int par)
    {
        att = par;
    }
    public void met159(int par)
    {
        att = par;
    }
    public void met160(int par)
    {
        att = par;
    }
    public void met161(int par)
    {
        att = par;
    }
    public void met162(int par)
    {
        att = par;
    }
    public void met163(int par)
    {
        att = par;
    }
    public void met164(int par)
    {
        att = par;
    }
    public void met165(int par)
    {
        att = par;
    }
    public void met166(int par)
    {
        att = par;
    }
    public void met167(int par)
    {
        att = par;
    }
    public void met168(int par)
    {
        att = par;
    }
    public void met169(int par)
    {
        att = par;
    }
    public void met170(int par)
    {
        att = par;
    }
    public void met171(int par)
    {
        att = par;
    }
    public void met172(int par)
    {
        att = par;
    }
    public void met173(int par)
    {
        att = par;
    }
    public void met174(int par)
    {
        att = par;
    }
    public void met175(int par)
    {
        att = par;
    }
    public void met176(int par)
    {
        att = par;
    }
    public void met177(int par)
    {
        att = par;
    }
    public void met178(int par)
    {
        att = par;
    }
    public void met179(int par)
    {
        att = par;
    }
    public void met180(int par)
    {
        att = par;
    }
    public void met181(int par)
    {
        att = par;
    }
    public void met182(int par)
    {
        att = par;
    }
    public void met183(int par)
    {
        att = par;
    }
    public void met184(int par)
    {
        att = par;
    }
    public void met185(int par)
    {
        att = par;
    }
    public void met186(int par)
    {
        att = par;
    }
    public void met187(int par)
    {
        att = par;
    }
    public void met188(int par)
    {
        att = par;
    }
    public void met189(int par)
    {
        att = par;
    }
    public void met190(int par)
    {
        att = par;
    }
    public void met191(int par)
    {
        att = par;
    }
    public void met192(int par)
    {
        att = par;
    }
    public void met193(int par)
    {
        att = par;
    }
    public void met194(int par)
    {
        att = par;
    }
    public void met195(int par)
    {
        att = par;
    }
    public void met196(int par)
    {
        att = par;
    }
    public void met197(int par)
    {
        att = par;
    }
    public void met198(int par)
    {
        att = par;
    }
    public void met199(int par)
    {
        att = par;
    }
    /// <summary>
    /// Extreme values pass straight through: met200(int.MinValue) stores -2147483648 exactly,
    /// because the body does no arithmetic that could wrap around.
    /// </summary>
    public void met200(int par)
    {
        att = par;
    }
    public void met201(int par)
    {
        att = par;
    }
    public void met202(int par)
    {
        att = par;
    }
    public void met203(int par)
    {
        att = par;
    }
    public void met204(int par)
    {
        att = par;
    }
    public void met205(int par)
    {
        att = par;
    }
    public void met206(int par)
    {
        att = par;
    }
    public void met207(int par)
    {
        att = par;
    }
    public void met208(int par)
    {
        att = par;
    }
    public void met209(int par)
    {
        att = par;
    }
    public void met210(int par)
    {
        att = par;
    }
    public void met211(int par)
    {
        att = par;
    }
    public void met212(int par)
    {
        att = par;
    }
    public void met213(int par)
    {
        att = par;
    }
    public void met214(int par)
    {
        att = par;
    }
    public void met215(int par)
    {
        att = par;
    }
    public void met216(int par)
    {
        att = par;
    }
    public void met217(int par)
    {
        att = par;
    }
    public void met218(int par)
    {
        att = par;
    }
    public void met219(int par)
    {
        att = par;
    }
    public void met220(int par)
    {
        att = par;
    }
    public void met221(int par)
    {
        att = par;
    }
    public void met222(int par)
    {
        att = par;
    }
    public void met223(int par)
    {
        att = par;
    }
    public void met224(int par)
    {
        att = par;
    }
    public void met225(int par)
    {
        att = par;
    }
    public void met226(int par)
    {
        att = par;
    }
    public void met227(int par)
    {
        att = par;
    }
    public void met228(int par)
    {
        att = par;
    }
    public void met229(int par)
    {
        att = par;
    }
    public void met230(int par)
    {
        att = par;
    }
    public void met231(int par)
    {
        att = par;
    }
    public void met232(int par)
    {
        att = par;
    }
    public void met233(int par)
    {
        att = par;
    }
    public void met234(int par)
    {
        att = par;
    }
    public void met235(int par)
    {
        att = par;
    }
    public void met236(int par)
    {
        att = par;
    }
    public void met237(int par)
    {
        att = par;
    }
    public void met238(int par)
    {
        att = par;
    }
    public void met239(int par)
    {
        att = par;
    }
    public void met240(int par)
    {
        att = par;
    }
    public void met241(int par)
    {
        att = par;
    }
    public void met242(int par)
    {
        att = par;
    }
    public void met243(int par)
    {
        att = par;
    }
    public void met244(int par)
    {
        att = par;
    }
    public void met245(int par)
    {
        att = par;
    }
    public void met246(int par)
    {
        att = par;
    }
    public void met247(int par)
    {
        att = par;
    }
    public void met248(int par)
    {
        att = par;
    }
    public void met249(int par)
    {
        att = par;
    }
    /// <summary>
    /// Calling this on a null Holder reference throws a NullReferenceException before the
    /// assignment runs, so no instance's att changes; the caller has to deal with the null case.
    /// </summary>
    public void met250(int par)
    {
        att = par;
    }
    public void met251(int par)
    {
        att = par;
    }
    public void met252(int par)
    {
        att = par;
    }
    public void met253(int par)
    {
        att = par;
    }
    public void met254(int par)
    {
        att = par;
    }
    public void met255(int par)
    {
        att = par;
    }
    public void met256(int par)
    {
        att = par;
    }
    public void met257(int par)
    {
        att = par;
    }
    public void met258(int par)
    {
        att = par;
    }
    public void met259(int par)
    {
        att = par;
    }
    public void met260(int par)
    {
        att = par;
    }
    public void met261(int par)
    {
        att = par;
    }
    public void met262(int par)
    {
        att = par;
    }
    public void met263(int par)
    {
        att = par;
    }
    public void met264(int par)
    {
        att = par;
    }
    public void met265(int par)
    {
        att = par;
    }
    public void met266(int par)
    {
        att = par;
    }
    public void met267(int par)
    {
        att = par;
    }
    public void met268(int par)
    {
        att = par;
    }
    public void met269(int par)
    {
        att = par;
    }
    public void met270(int par)
    {
        att = par;
    }
    public void met271(int par)
    {
        att = par;
    }
    public void met272(int par)
    {
        att = par;
    }
    public void met273(int par)
    {
        att = par;
    }
    public void met274(int par)
    {
        att = par;
    }
    public void met275(int par)
    {
        att = par;
    }
    public void met276(int par)
    {
        att = par;
    }
    public void met277(int par)
    {
        att = par;
    }
    public void met278(int par)
    {
        att = par;
    }
    public void met279(int par)
    {
        att = par;
    }
    public void met280(int par)
    {
        att = par;
    }
    public void met281(int par)
    {
        att = par;
    }
    public void met282(int par)
    {
        att = par;
    }
    public void met283(int par)
    {
        att = par;
    }
    public void met284(int par)
    {
        att = par;
    }
    public void met285(int par)
    {
        att = par;
    }
    public void met286(int par)
    {
        att = par;
    }
    public void met287(int par)
    {
        att = par;
    }
    public void met288(int par)
    {
        att = par;
    }
    public void met289(int par)
    {
        att = par;
    }
    public void met290(int par)
    {
        att = par;
    }
    public void met291(int par)
    {
        att = par;
    }
    public void met292(int par)
    {
        att = par;
    }
    public void met293(int par)
    {
        att = par;
    }
    public void met294(int par)
    {
        att = par;
    }
    public void met295(int par)
    {
        att = par;
    }
    public void met296(int par)
    {
        att = par;
    }
    public void met297(int par)
    {
        att = par;
    }
    public void met298(int par)
    {
        att = par;
    }
    public void met299(int par)
    {
        att = par;
    }
    /// <summary>
    /// Writing att directly gives the same end state as this call. h.att = 12 and h.met300(12) both
    /// leave 12, so code that reads att cannot tell which route set it.
    /// </summary>
    public void met300(int par)
    {
        att = par;
    }
    public void met301(int par)
    {
        att = par;
    }
    public void met302(int par)
    {
        att = par;
    }
    public void met303(int par)
    {
        att = par;
    }
    public void met304(int par)
    {
        att = par;
    }
    public void met305(int par)
    {
        att = par;
    }
    public void met306(int par)
    {
        att = par;
    }
    public void met307(int par)
    {
        att = par;
    }
    public void met308(int par)
    {
        att = par;
    }
    public void met309(int par)
    {
        att = par;
    }
    public void met310(int par)
    {
        att = par;
    }
    public void met311(int par)
    {
        att = par;
    }
    public void met312(int par)
    {
        att = par;
    }
    public void met313(int par)
    {
        att = par;
    }
    public void met314(int par)
    {
        att = par;
    }
    public void met315(int par)
    {
        att = par;
    }
    public void met316(int par)
    {
        att = par;
    }
    public void met317(int par)
    {
        att = par;
    }
    public void met318(int par)
    {
        att = par;
    }
    public void met319(int par)
    {
        att = par;
    }
    public void met320(int par)
    {
        att = par;
    }
    public void met321(int par)
    {
        att = par;
    }
    public void met322(int par)
    {
        att = par;
    }
    public void met323(int par)
    {
        att = par;
    }
    public void met324(int par)
    {
        att = par;
    }
    public void met325(int par)
    {
        att = par;
    }
    public void met326(int par)
    {
        att = par;
    }
    public void met327(int par)
    {
        att = par;
    }
    public void met328(int par)
    {
        att = par;
    }
    public void met329(int par)
    {
        att = par;
    }
    public void met330(int par)
    {
        att = par;
    }
    public void met331(int par)
    {
        att = par;
    }
    public void met332(int par)
    {
        att = par;
    }
    public void met333(int par)
    {
        att = par;
    }
    public void met334(int par)
    {
        att = par;
    }
    public void met335(int par)
    {
        att = par;
    }
    public void met336(int par)
    {
        att = par;
    }
    public void met337(int par)
    {
        att = par;
    }
    public void met338(int par)
    {
        att = par;
    }
    public void met339(int par)
    {
        att = par;
    }
    public void met340(int par)
    {
        att = par;
    }
    public void met341(int par)
    {
        att = par;
    }
    public void met342(int par)
    {
        att = par;
    }
    public void met343(int par)
    {
        att = par;
    }
    public void met344(int par)
    {
        att = par;
    }
    public void met345(int par)
    {
        att = par;
    }
    public void met346(int par)
    {
        att = par;
    }
    public void met347(int par)
    {
        att = par;
    }
    public void met348(int par)
    {
        att = par;
    }
    public void met349(int par)
    {
        att = par;
    }
    /// <summary>
    /// Interleaving with noExiste does not disturb the stored value. met350(4), then noExiste, then
    /// a read of att gives 4, since the message method never touches the field.
    /// </summary>
    public void met350(int par)
    {
        att = par;
    }
    public void met351(int par)
    {
        att = par;
    }
    public void met352(int par)
    {
        att = par;
    }
    public void met353(int par)
    {
        att = par;
    }
    public void met354(int par)
    {
        att = par;
    }
    public void met355(int par)
    {
        att = par;
    }
    public void met356(int par)
    {
        att = par;
    }
    public void met357(int par)
    {
        att = par;
    }
    public void met358(int par)
    {
        att = par;
    }
    public void met359(int par)
    {
        att = par;
    }
    public void met360(int par)
    {
        att = par;
    }
    public void met361(int par)
    {
        att = par;
    }
    public void met362(int par)
    {
        att = par;
    }
    public void met363(int par)
    {
        att = par;
    }
    public void met364(int par)
    {
        att = par;
    }
    public void met365(int par)
    {
        att = par;
    }
    public void met366(int par)
    {
        att = par;
    }
    public void met367(int par)
    {
        att = par;
    }
    public void met368(int par)
    {
        att = par;
    }
    public void met369(int par)
    {
        att = par;
    }
    public void met370(int par)
    {
        att = par;
    }
    public void met371(int par)
    {
        att = par;
    }
    public void met372(int par)
    {
        att = par;
    }
    public void met373(int par)
    {
        att = par;
    }
    public void met374(int par)
    {
        att = par;
    }
    public void met375(int par)
    {
        att = par;
    }
    public void met376(int par)
    {
        att = par;
    }
    public void met377(int par)
    {
        att = par;
    }
    public void met378(int par)
    {
        att = par;
    }
    public void met379(int par)
    {
        att = par;
    }
    public void met380(int par)
    {
        att = par;
    }
    public void met381(int par)
    {
        att = par;
    }
    public void met382(int par)
    {
        att = par;
    }
    public void met383(int par)
    {
        att = par;
    }
    public void met384(int par)
    {
        att = par;
    }
    public void met385(int par)
    {
        att = par;
    }
    public void met386(int par)
    {
        att = par;
    }
    public void met387(int par)
    {
        att = par;
    }
    public void met388(int par)
    {
        att = par;
    }
    public void met389(int par)
    {
        att = par;
    }
    public void met390(int par)
    {
        att = par;
    }
    public void met391(int par)
    {
        att = par;
    }
    public void met392(int par)
    {
        att = par;
    }
    public void met393(int par)
    {
        att = par;
    }
    public void met394(int par)
    {
        att = par;
    }
    public void met395(int par)
    {
        att = par;
    }
    public void met396(int par)
    {
        att = par;
    }
    public void met397(int par)
    {
        att = par;
    }
    public void met398(int par)
    {
        att = par;
    }
    public void met399(int par)
    {
        att = par;
    }
    /// <summary>
    /// Only the most recent argument survives; earlier ones are overwritten and cannot be recovered
    /// from the instance. met400(1), met400(2), met400(3) leave att at 3, and neither 1 nor 2 is
    /// kept.
    /// </summary>
    public void met400(int par)
    {
        att = par;
    }
    public void met401(int par)
    {
        att = par;
    }
    public void met402(int par)
    {
        att = par;
    }
    public void met403(int par)
    {
        att = par;
    }
    public void met404(int par)
    {
        att = par;
    }
    public void met405(int par)
    {
        att = par;
    }
    public void met406(int par)
    {
        att = par;
    }
    public void met407(int par)
    {
        att = par;
    }
    public void met408(int par)
    {
        att = par;
    }
    public void met409(int par)
    {
        att = par;
    }
    public void met410(int par)
    {
        att = par;
    }
    public void met411(int par)
    {
        att = par;
    }
    public void met412(int par)
    {
        att = par;
    }
    public void met413(int par)
    {
        att = par;
    }
    public void met414(int par)
    {
        att = par;
    }
    public void met415(int par)
    {
        att = par;
    }
    public void met416(int par)
    {
        att = par;
    }
    public void met417(int par)
    {
        att = par;
    }
    public void met418(int par)
    {
        att = par;
    }
    public void met419(int par)
    {
        att = par;
    }
    public void met420(int par)
    {
        att = par;
    }
    public void met421(int par)
    {
        att = par;
    }
    public void met422(int par)
    {
        att = par;
    }
    public void met423(int par)
    {
        att = par;
    }
    public void met424(int par)
    {
        att = par;
    }
    public void met425(int par)
    {
        att = par;
    }
    public void met426(int par)
    {
        att = par;
    }
    public void met427(int par)
    {
        att = par;
    }
    public void met428(int par)
    {
        att = par;
    }
    public void met429(int par)
    {
        att = par;
    }
    public void met430(int par)
    {
        att = par;
    }
    public void met431(int par)
    {
        att = par;
    }
    public void met432(int par)
    {
        att = par;
    }
    public void met433(int par)
    {
        att = par;
    }
    public void met434(int par)
    {
        att = par;
    }
    public void met435(int par)
    {
        att = par;
    }
    public void met436(int par)
    {
        att = par;
    }
    public void met437(int par)
    {
        att = par;
    }
    public void met438(int par)
    {
        att = par;
    }
    public void met439(int par)
    {
        att = par;
    }
    public void met440(int par)
    {
        att = par;
    }
    public void met441(int par)
    {
        att = par;
    }
    public void met442(int par)
    {
        att = par;
    }
    public void met443(int par)
    {
        att = par;
    }
    public void met444(int par)
    {
        att = par;
    }
    public void met445(int par)
    {
        att = par;
    }
    public void met446(int par)
    {
        att = par;
    }
    public void met447(int par)
    {
        att = par;
    }
    public void met448(int par)
    {
        att = par;
    }
    public void met449(int par)
    {
        att = par;
    }
    /// <summary>
    /// A negative argument is stored as is, with no clamping to zero: met450(-250) leaves att at
    /// -250, and a later met450(0) brings it back to the initial 0.
    /// </summary>
    public void met450(int par)
    {
        att = par;
    }
    public void met451(int par)
    {
        att = par;
    }
    public void met452(int par)
    {
        att = par;
    }
    public void met453(int par)
    {
        att = par;
    }
    public void met454(int par)
    {
        att = par;
    }
    public void met455(int par)
    {
        att = par;
    }
    public void met456(int par)
    {
        att = par;
    }
    public void met457(int par)
    {
        att = par;
    }
    public void met458(int par)
    {
        att = par;
    }
    public void met459(int par)
    {
        att = par;
    }
    public void met460(int par)
    {
        att = par;
    }
    public void met461(int par)
    {
        att = par;
    }
    public void met462(int par)
    {
        att = par;
    }
    public void met463(int par)
    {
        att = par;
    }
    public void met464(int par)
    {
        att = par;
    }
    public void met465(int par)
    {
        att = par;
    }
    public void met466(int par)
    {
        att = par;
    }
    public void met467(int par)
    {
        att = par;
    }
    public void met468(int par)
    {
        att = par;
    }
    public void met469(int par)
    {
        att = par;
    }
    public void met470(int par)
    {
        att = par;
    }
    public void met471(int par)
    {
        att = par;
    }
    public void met472(int par)
    {
        att = par;
    }
    public void met473(int par)
    {
        att = par;
    }
    public void met474(int par)
    {
        att = par;
    }
    public void met475(int par)
    {
        att = par;
    }
    public void met476(int par)
    {
        att = par;
    }
    public void met477(int par)
    {
        att = par;
    }
    public void met478(int par)
    {
        att = par;
    }
    public void met479(int par)
    {
        att = par;
    }
    public void met480(int par)
    {
        att = par;
    }
    public void met481(int par)
    {
        att = par;
    }
    public void met482(int par)
    {
        att = par;
    }
    public void met483(int par)
    {
        att = par;
    }
    public void met484(int par)
    {
        att = par;
    }
    public void met485(int par)
    {
        att = par;
    }
    public void met486(int par)
    {
        att = par;
    }
    public void met487(int par)
    {
        att = par;
    }
    public void met488(int par)
    {
        att = par;
    }
    public void met489(int par)
    {
        att = par;
    }
    public void met490(int par)
    {
        att = par;
    }
    public void met491(int par)
    {
        att = par;
    }
    public void met492(int par)
    {
        att = par;
    }
    public void met493(int par)
    {
        att = par;
    }
    public void met494(int par)
    {
        att = par;
    }
    public void met495(int par)
    {
        att = par;
    }
    public void met496(int par)
    {
        att = par;
    }
    public void met497(int par)
    {
        att = par;
    }
    public void met498(int par)
    {
        att = par;
    }
    public void met499(int par)
    {
        att = par;
    }
    /// <summary>
    /// Which numbered method made the last write is not recorded; att holds only the number. So
    /// met500(9) and met0(9) produce the same state.
    /// </summary>
    public void met500(int par)
    {
        att = par;
    }
    public void met501(int par)
    {
        att = par;
    }
    public void met502(int par)
    {
        att = par;
    }
    public void met503(int par)
    {
        att = par;
    }
    public void met504(int par)
    {
        att = par;
    }
    public void met505(int par)
    {
        att = par;
    }
    public void met506(int par)
    {
        att = par;
    }
    public void met507(int par)
    {
        att = par;
    }
    public void met508(int par)
    {
        att = par;
    }
    public void met509(int par)
    {
        att = par;
    }
    public void met510(int par)
    {
        att = par;
    }
    public void met511(int par)
    {
        att = par;
    }
    public void met512(int par)
    {
        att = par;
    }
    public void met513(int par)
    {
        att = par;
    }
    public void met514(int par)
    {
        att = par;
    }
    public void met515(int par)
    {
        att = par;
    }
    public void met516(int par)
    {
        att = par;
    }
    public void met517(int par)
    {
        att = par;
    }
    public void met518(int par)
    {
        att = par;
    }
    public void met519(int par)
    {
        att = par;
    }
    public void met520(int par)
    {
        att = par;
    }
    public void met521(int par)
    {
        att = par;
    }
    public void met522(int par)
    {
        att = par;
    }
    public void met523(int par)
    {
        att = par;
    }
    public void met524(int par)
    {
        att = par;
    }
    public void met525(int par)
    {
        att = par;
    }
    public void met526(int par)
    {
        att = par;
    }
    public void met527(int par)
    {
        att = par;
    }
    public void met528(int par)
    {
        att = par;
    }
    public void met529(int par)
    {
        att = par;
    }
    public void met530(int par)
    {
        att = par;
    }
    public void met531(int par)
    {
        att = par;
    }
    public void met532(int par)
    {
        att = par;
    }
    public void met533(int par)
    {
        att = par;
    }
    public void met534(int par)
    {
        att = par;
    }
    public void met535(int par)
    {
        att = par;
    }
    public void met536(int par)
    {
        att = par;
    }
    public void met537(int par)
    {
        att = par;
    }
    public void met538(int par)
    {
        att = par;
    }
    public void met539(int par)
    {
        att = par;
    }
    public void met540(int par)
    {
        att = par;
    }
    public void met541(int par)
    {
        att = par;
    }
    public void met542(int par)
    {
        att = par;
    }
    public void met543(int par)
    {
        att = par;
    }
    public void met544(int par)
    {
        att = par;
    }
    public void met545(int par)
    {
        att = par;
    }
    public void met546(int par)
    {
        att = par;
    }
    public void met547(int par)
    {
        att = par;
    }
    public void met548(int par)
    {
        att = par;
    }
    public void met549(int par)
    {
        att = par;
    }
    /// <summary>
    /// The method returns void, so an expression such as int r = h.met550(5) does not compile. The
    /// stored value must be read from att after the call.
    /// </summary>
    public void met550(int par)
    {
        att = par;
    }
    public void met551(int par)
    {
        att = par;
    }
    public void met552(int par)
    {
        att = par;
    }
    public void met553(int par)
    {
        att = par;
    }
    public void met554(int par)
    {
        att = par;
    }
    public void met555(int par)
    {
        att = par;
    }
    public void met556(int par)
    {
        att = par;
    }
    public void met557(int par)
    {
        att = par;
    }
    public void met558(int par)
    {
        att = par;
    }
    public void met559(int par)
    {
        att = par;
    }
    public void met560(int par)
    {
        att = par;
    }
    public void met561(int par)
    {
        att = par;
    }
    public void met562(int par)
    {
        att = par;
    }
    public void met563(int par)
    {
        att = par;
    }
    public void met564(int par)
    {
        att = par;
    }
    public void met565(int par)
    {
        att = par;
    }
    public void met566(int par)
    {
        att = par;
    }
    public void met567(int par)
    {
        att = par;
    }
    public void met568(int par)
    {
        att = par;
    }
    public void met569(int par)
    {
        att = par;
    }
    public void met570(int par)
    {
        att = par;
    }
    public void met571(int par)
    {
        att = par;
    }
    public void met572(int par)
    {
        att = par;
    }
    public void met573(int par)
    {
        att = par;
    }
    public void met574(int par)
    {
        att = par;
    }
    public void met575(int par)
    {
        att = par;
    }
    public void met576(int par)
    {
        att = par;
    }
    public void met577(int par)
    {
        att = par;
    }
    public void met578(int par)
    {
        att = par;
    }
    public void met579(int par)
    {
        att = par;
    }
    public void met580(int par)
    {
        att = par;
    }
    public void met581(int par)
    {
        att = par;
    }
    public void met582(int par)
    {
        att = par;
    }
    public void met583(int par)
    {
        att = par;
    }
    public void met584(int par)
    {
        att = par;
    }
    public void met585(int par)
    {
        att = par;
    }
    public void met586(int par)
    {
        att = par;
    }
    public void met587(int par)
    {
        att = par;
    }
    public void met588(int par)
    {
        att = par;
    }
    public void met589(int par)
    {
        att = par;
    }
    public void met590(int par)
    {
        att = par;
    }
    public void met591(int par)
    {
        att = par;
    }
    public void met592(int par)
    {
        att = par;
    }
    public void met593(int par)
    {
        att = par;
    }
    public void met594(int par)
    {
        att = par;
    }
    public void met595(int par)
    {
        att = par;
    }
    public void met596(int par)
    {
        att = par;
    }
    public void met597(int par)
    {
        att = par;
    }
    public void met598(int par)
    {
        att = par;
    }
    public void met599(int par)
    {
        att = par;
    }
    /// <summary>
    /// The upper end of the range is kept too: met600(int.MaxValue) stores 2147483647 unchanged,
    /// since the value is copied without any arithmetic.
    /// </summary>
    public void met600(int par)
    {
        att = par;
    }
    public void met601(int par)
    {
        att = par;
    }
    public void met602(int par)
    {
        att = par;
    }
    public void met603(int par)
    {
        att = par;
    }
    public void met604(int par)
    {
        att = par;
    }
    public void met605(int par)
    {
        att = par;
    }
    public void met606(int par)
    {
        att = par;
    }
    public void met607(int par)
    {
        att = par;
    }
    public void met608(int par)
    {
        att = par;
    }
    public void met609(int par)
    {
        att = par;
    }
    public void met610(int par)
    {
        att = par;
    }
    public void met611(int par)
    {
        att = par;
    }
    public void met612(int par)
    {
        att = par;
    }
    public void met613(int par)
    {
        att = par;
    }
    public void met614(int par)
    {
        att = par;
    }
    public void met615(int par)
    {
        att = par;
    }
    public void met616(int par)
    {
        att = par;
    }
    public void met617(int par)
    {
        att = par;
    }
    public void met618(int par)
    {
        att = par;
    }
    public void met619(int par)
    {
        att = par;
    }
    public void met620(int par)
    {
        att = par;
    }
    public void met621(int par)
    {
        att = par;
    }
    public void met622(int par)
    {
        att = par;
    }
    public void met623(int par)
    {
        att = par;
    }
    public void met624(int par)
    {
        att = par;
    }
    public void met625(int par)
    {
        att = par;
    }
    public void met626(int par)
    {
        att = par;
    }
    public void met627(int par)
    {
        att = par;
    }
    public void met628(int par)
    {
        att = par;
    }
    public void met629(int par)
    {
        att = par;
    }
    public void met630(int par)
    {
        att = par;
    }
    public void met631(int par)
    {
        att = par;
    }
    public void met632(int par)
    {
        att = par;
    }
    public void met633(int par)
    {
        att = par;
    }
    public void met634(int par)
    {
        att = par;
    }
    public void met635(int par)
    {
        att = par;
    }
    public void met636(int par)
    {
        att = par;
    }
    public void met637(int par)
    {
        att = par;
    }
    public void met638(int par)
    {
        att = par;
    }
    public void met639(int par)
    {
        att = par;
    }
    public void met640(int par)
    {
        att = par;
    }
    public void met641(int par)
    {
        att = par;
    }
    public void met642(int par)
    {
        att = par;
    }
    public void met643(int par)
    {
        att = par;
    }
    public void met644(int par)
    {
        att = par;
    }
    public void met645(int par)
    {
        att = par;
    }
    public void met646(int par)
    {
        att = par;
    }
    public void met647(int par)
    {
        att = par;
    }
    public void met648(int par)
    {
        att = par;
    }
    public void met649(int par)
    {
        att = par;
    }
    /// <summary>
    /// The argument expression is evaluated once, before the body runs, and its result is what gets
    /// stored. met650(2 * 3) stores 6, and met650(i++) with i at 10 stores 10 and leaves i at 11.
    /// </summary>
    public void met650(int par)
    {
        att = par;
    }
    public void met651(int par)
    {
        att = par;
    }
    public void met652(int par)
    {
        att = par;
    }
    public void met653(int par)
    {
        att = par;
    }
    public void met654(int par)
    {
        att = par;
    }
    public void met655(int par)
    {
        att = par;
    }
    public void met656(int par)
    {
        att = par;
    }
    public void met657(int par)
    {
        att = par;
    }
    public void met658(int par)
    {
        att = par;
    }
    public void met659(int par)
    {
        att = par;
    }
    public void met660(int par)
    {
        att = par;
    }
    public void met661(int par)
    {
        att = par;
    }
    public void met662(int par)
    {
        att = par;
    }
    public void met663(int par)
    {
        att = par;
    }
    public void met664(int par)
    {
        att = par;
    }
    public void met665(int par)
    {
        att = par;
    }
    public void met666(int par)
    {
        att = par;
    }
    public void met667(int par)
    {
        att = par;
    }
    public void met668(int par)
    {
        att = par;
    }
    public void met669(int par)
    {
        att = par;
    }
    public void met670(int par)
    {
        att = par;
    }
    public void met671(int par)
    {
        att = par;
    }
    public void met672(int par)
    {
        att = par;
    }
    public void met673(int par)
    {
        att = par;
    }
    public void met674(int par)
    {
        att = par;
    }
    public void met675(int par)
    {
        att = par;
    }
    public void met676(int par)
    {
        att = par;
    }
    public void met677(int par)
    {
        att = par;
    }
    public void met678(int par)
    {
        att = par;
    }
    public void met679(int par)
    {
        att = par;
    }
    public void met680(int par)
    {
        att = par;
    }
    public void met681(int par)
    {
        att = par;
    }
    public void met682(int par)
    {
        att = par;
    }
    public void met683(int par)
    {
        att = par;
    }
    public void met684(int par)
    {
        att = par;
    }
    public void met685(int par)
    {
        att = par;
    }
    public void met686(int par)
    {
        att = par;
    }
    public void met687(int par)
    {
        att = par;
    }
    public void met688(int par)
    {
        att = par;
    }
    public void met689(int par)
    {
        att = par;
    }
    public void met690(int par)
    {
        att = par;
    }
    public void met691(int par)
    {
        att = par;
    }
    public void met692(int par)
    {
        att = par;
    }
    public void met693(int par)
    {
        att = par;
    }
    public void met694(int par)
    {
        att = par;
    }
    public void met695(int par)
    {
        att = par;
    }
    public void met696(int par)
    {
        att = par;
    }
    public void met697(int par)
    {
        att = par;
    }
    public void met698(int par)
    {
        att = par;
    }
    public void met699(int par)
    {
        att = par;
    }
    /// <summary>
    /// Two instances stay independent. With a and b both fresh, a.met700(5) leaves a.att at 5 and
    /// b.att at 0, because att is an instance field and not a static one.
    /// </summary>
    public void met700(int par)
    {
        att = par;
    }
    public void met701(int par)
    {
        att = par;
    }
    public void met702(int par)
    {
        att = par;
    }
    public void met703(int par)
    {
        att = par;
    }
    public void met704(int par)
    {
        att = par;
    }
    public void met705(int par)
    {
        att = par;
    }
    public void met706(int par)
    {
        att = par;
    }
    public void met707(int par)
    {
        att = par;
    }
    public void met708(int par)
    {
        att = par;
    }
    public void met709(int par)
    {
        att = par;
    }
    public void met710(int par)
    {
        att = par;
    }
    public void met711(int par)
    {
        att = par;
    }
    public void met712(int par)
    {
        att = par;
    }
    public void met713(int par)
    {
        att = par;
    }
    public void met714(int par)
    {
        att = par;
    }
    public void met715(int par)
    {
        att = par;
    }
    public void met716(int par)
    {
        att = par;
    }
    public void met717(int par)
    {
        att = par;
    }
    public void met718(int par)
    {
        att = par;
    }
    public void met719(int par)
    {
        att = par;
    }
    public void met720(int par)
    {
        att = par;
    }
    public void met721(int par)
    {
        att = par;
    }
    public void met722(int par)
    {
        att = par;
    }
    public void met723(int par)
    {
        att = par;
    }
    public void met724(int par)
    {
        att = par;
    }
    public void met725(int par)
    {
        att = par;
    }
    public void met726(int par)
    {
        att = par;
    }
    public void met727(int par)
    {
        att = par;
    }
    public void met728(int par)
    {
        att = par;
    }
    public void met729(int par)
    {
        att = par;
    }
    public void met730(int par)
    {
        att = par;
    }
    public void met731(int par)
    {
        att = par;
    }
    public void met732(int par)
    {
        att = par;
    }
    public void met733(int par)
    {
        att = par;
    }
    public void met734(int par)
    {
        att = par;
    }
    public void met735(int par)
    {
        att = par;
    }
    public void met736(int par)
    {
        att = par;
    }
    public void met737(int par)
    {
        att = par;
    }
    public void met738(int par)
    {
        att = par;
    }
    public void met739(int par)
    {
        att = par;
    }
    public void met740(int par)
    {
        att = par;
    }
    public void met741(int par)
    {
        att = par;
    }
    public void met742(int par)
    {
        att = par;
    }
    public void met743(int par)
    {
        att = par;
    }
    public void met744(int par)
    {
        att = par;
    }
    public void met745(int par)
    {
        att = par;
    }
    public void met746(int par)
    {
        att = par;
    }
    public void met747(int par)
    {
        att = par;
    }
    public void met748(int par)
    {
        att = par;
    }
    public void met749(int par)
    {
        att = par;
    }
    public void met750(int par)
    {
        att = par;
    }
    public void met751(int par)
    {
        att = par;
    }
    public void met752(int par)
    {
        att = par;
    }
    public void met753(int par)
    {
        att = par;
    }
    public void met754(int par)
    {
        att = par;
    }
    public void met755(int par)
    {
        att = par;
    }
    public void met756(int par)
    {
        att = par;
    }
    public void met757(int par)
    {
        att = par;
    }
    public void met758(int par)
    {
        att = par;
    }
    public void met759(int par)
    {
        att = par;
    }
    public void met760(int par)
    {
        att = par;
    }
    public void met761(int par)
    {
        att = par;
    }
    public void met762(int par)
    {
        att = par;
    }
    public void met763(int par)
    {
        att = par;
    }
    public void met764(int par)
    {
        att = par;
    }
    public void met765(int par)
    {
        att = par;
    }
    public void met766(int par)
    {
        att = par;
    }
    public void met767(int par)
    {
        att = par;
    }
    public void met768(int par)
    {
        att = par;
    }
    public void met769(int par)
    {
        att = par;
    }
    public void met770(int par)
    {
        att = par;
    }
    public void met771(int par)
    {
        att = par;
    }
    public void met772(int par)
    {
        att = par;
    }
    public void met773(int par)
    {
        att = par;
    }
    public void met774(int par)
    {
        att = par;
    }
    public void met775(int par)
    {
        att = par;
    }
    public void met776(int par)
    {
        att = par;
    }
    public void met777(int par)
    {
        att = par;
    }
    public void met778(int par)
    {
        att = par;
    }
    public void met779(int par)
    {
        att = par;
    }
    public void met780(int par)
    {
        att = par;
    }
    public void met781(int par)
    {
        att = par;
    }
    public void met782(int par)
    {
        att = par;
    }
    public void met783(int par)
    {
        att = par;
    }
    public void met784(int par)
    {
        att = par;
    }
    public void met785(int par)
    {
        att = par;
    }
    public void met786(int par)
    {
        att = par;
    }
    public void met787(int par)
    {
        att = par;
    }
    public void met788(int par)
    {
        att = par;
    }
    public void met789(int par)
    {
        att = par;
    }
    public void met790(int par)
    {
        att = par;
    }
    public void met791(int par)
    {
        att = par;
    }
    public void met792(int par)
    {
        att = par;
    }
    public void met793(int par)
    {
        att = par;
    }
    public void met794(int par)
    {
        att = par;
    }
    public void met795(int par)
    {
        att = par;
    }
    public void met796(int par)
    {
        att = par;
    }
    public void met797(int par)
    {
        att = par;
    }
    public void met798(int par)
    {
        att = par;
    }
    public void met799(int par)
    {
        att = par;
    }
    /// <summary>
    /// A sequence across methods is traced by its last call alone. met800(3), met12(8), met800(-4)
    /// leave att at -4; the methods used in between do not matter.
    /// </summary>
    public void met800(int par)
    {
        att = par;
    }
    public void met801(int par)
    {
        att = par;
    }
    public void met802(int par)
    {
        att = par;
    }
    public void met803(int par)
    {
        att = par;
    }
    public void met804(int par)
    {
        att = par;
    }
    public void met805(int par)
    {
        att = par;
    }
    public void met806(int par)
    {
        att = par;
    }
    public void met807(int par)
    {
        att = par;
    }
    public void met808(int par)
    {
        att = par;
    }
    public void met809(int par)
    {
        att = par;
    }
    public void met810(int par)
    {
        att = par;
    }
    public void met811(int par)
    {
        att = par;
    }
    public void met812(int par)
    {
        att = par;
    }
    public void met813(int par)
    {
        att = par;
    }
    public void met814(int par)
    {
        att = par;
    }
    public void met815(int par)
    {
        att = par;
    }
    public void met816(int par)
    {
        att = par;
    }
    public void met817(int par)
    {
        att = par;
    }
    public void met818(int par)
    {
        att = par;
    }
    public void met819(int par)
    {
        att = par;
    }
    public void met820(int par)
    {
        att = par;
    }
    public void met821(int par)
    {
        att = par;
    }
    public void met822(int par)
    {
        att = par;
    }
    public void met823(int par)
    {
        att = par;
    }
    public void met824(int par)
    {
        att = par;
    }
    public void met825(int par)
    {
        att = par;
    }
    public void met826(int par)
    {
        att = par;
    }
    public void met827(int par)
    {
        att = par;
    }
    public void met828(int par)
    {
        att = par;
    }
    public void met829(int par)
    {
        att = par;
    }
    public void met830(int par)
    {
        att = par;
    }
    public void met831(int par)
    {
        att = par;
    }
    public void met832(int par)
    {
        att = par;
    }
    public void met833(int par)
    {
        att = par;
    }
    public void met834(int par)
    {
        att = par;
    }
    public void met835(int par)
    {
        att = par;
    }
    public void met836(int par)
    {
        att = par;
    }
    public void met837(int par)
    {
        att = par;
    }
    public void met838(int par)
    {
        att = par;
    }
    public void met839(int par)
    {
        att = par;
    }
    public void met840(int par)
    {
        att = par;
    }
    public void met841(int par)
    {
        att = par;
    }
    public void met842(int par)
    {
        att = par;
    }
    public void met843(int par)
    {
        att = par;
    }
    public void met844(int par)
    {
        att = par;
    }
    public void met845(int par)
    {
        att = par;
    }
    public void met846(int par)
    {
        att = par;
    }
    public void met847(int par)
    {
        att = par;
    }
    public void met848(int par)
    {
        att = par;
    }
    public void met849(int par)
    {
        att = par;
    }
    public void met850(int par)
    {
        att = par;
    }
    public void met851(int par)
    {
        att = par;
    }
    public void met852(int par)
    {
        att = par;
    }
    public void met853(int par)
    {
        att = par;
    }
    public void met854(int par)
    {
        att = par;
    }
    public void met855(int par)
    {
        att = par;
    }
    public void met856(int par)
    {
        att = par;
    }
    public void met857(int par)
    {
        att = par;
    }
    public void met858(int par)
    {
        att = par;
    }
    public void met859(int par)
    {
        att = par;
    }
    public void met860(int par)
    {
        att = par;
    }
    public void met861(int par)
    {
        att = par;
    }
    public void met862(int par)
    {
        att = par;
    }
    public void met863(int par)
    {
        att = par;
    }
    public void met864(int par)
    {
        att = par;
    }
    public void met865(int par)
    {
        att = par;
    }
    public void met866(int par)
    {
        att = par;
    }
    public void met867(int par)
    {
        att = par;
    }
    public void met868(int par)
    {
        att = par;
    }
    public void met869(int par)
    {
        att = par;
    }
    public void met870(int par)
    {
        att = par;
    }
    public void met871(int par)
    {
        att = par;
    }
    public void met872(int par)
    {
        att = par;
    }
    public void met873(int par)
    {
        att = par;
    }
    public void met874(int par)
    {
        att = par;
    }
    public void met875(int par)
    {
        att = par;
    }
    public void met876(int par)
    {
        att = par;
    }
    public void met877(int par)
    {
        att = par;
    }
    public void met878(int par)
    {
        att = par;
    }
    public void met879(int par)
    {
        att = par;
    }
    public void met880(int par)
    {
        att = par;
    }
    public void met881(int par)
    {
        att = par;
    }
    public void met882(int par)
    {
        att = par;
    }
    public void met883(int par)
    {
        att = par;
    }
    public void met884(int par)
    {
        att = par;
    }
    public void met885(int par)
    {
        att = par;
    }
    public void met886(int par)
    {
        att = par;
    }
    public void met887(int par)
    {
        att = par;
    }
    public void met888(int par)
    {
        att = par;
    }
    public void met889(int par)
    {
        att = par;
    }
    public void met890(int par)
    {
        att = par;
    }
    public void met891(int par)
    {
        att = par;
    }
    public void met892(int par)
    {
        att = par;
    }
    public void met893(int par)
    {
        att = par;
    }
    public void met894(int par)
    {
        att = par;
    }
    public void met895(int par)
    {
        att = par;
    }
    public void met896(int par)
    {
        att = par;
    }
    public void met897(int par)
    {
        att = par;
    }
    public void met898(int par)
    {
        att = par;
    }
    public void met899(int par)
    {
        att = par;
    }
    /// <summary>
    /// A char digit stores its character code, not its digit value: met900('7') stores 55, because
    /// the implicit char-to-int conversion uses the UTF-16 code unit.
    /// </summary>
    public void met900(int par)
    {
        att = par;
    }
    public void met901(int par)
    {
        att = par;
    }
    public void met902(int par)
    {
        att = par;
    }
    public void met903(int par)
    {
        att = par;
    }
    public void met904(int par)
    {
        att = par;
    }
    public void met905(int par)
    {
        att = par;
    }
    public void met906(int par)
    {
        att = par;
    }
    public void met907(int par)
    {
        att = par;
    }
    public void met908(int par)
    {
        att = par;
    }
    public void met909(int par)
    {
        att = par;
    }
    public void met910(int par)
    {
        att = par;
    }
    public void met911(int par)
    {
        att = par;
    }
    public void met912(int par)
    {
        att = par;
    }
    public void met913(int par)
    {
        att = par;
    }
    public void met914(int par)
    {
        att = par;
    }
    public void met915(int par)
    {
        att = par;
    }
    public void met916(int par)
    {
        att = par;
    }
    public void met917(int par)
    {
        att = par;
    }
    public void met918(int par)
    {
        att = par;
    }
    public void met919(int par)
    {
        att = par;
    }
    public void met920(int par)
    {
        att = par;
    }
    public void met921(int par)
    {
        att = par;
    }
    public void met922(int par)
    {
        att = par;
    }
    public void met923(int par)
    {
        att = par;
    }
    public void met924(int par)
    {
        att = par;
    }
    public void met925(int par)
    {
        att = par;
    }
    public void met926(int par)
    {
        att = par;
    }
    public void met927(int par)
    {
        att = par;
    }
    public void met928(int par)
    {
        att = par;
    }
    public void met929(int par)
    {
        att = par;
    }
    public void met930(int par)
    {
        att = par;
    }
    public void met931(int par)
    {
        att = par;
    }
    public void met932(int par)
    {
        att = par;
    }
    public void met933(int par)
    {
        att = par;
    }
    public void met934(int par)
    {
        att = par;
    }
    public void met935(int par)
    {
        att = par;
    }
    public void met936(int par)
    {
        att = par;
    }
    public void met937(int par)
    {
        att = par;
    }
    public void met938(int par)
    {
        att = par;
    }
    public void met939(int par)
    {
        att = par;
    }
    public void met940(int par)
    {
        att = par;
    }
    public void met941(int par)
    {
        att = par;
    }
    public void met942(int par)
    {
        att = par;
    }
    public void met943(int par)
    {
        att = par;
    }
    public void met944(int par)
    {
        att = par;
    }
    public void met945(int par)
    {
        att = par;
    }
    public void met946(int par)
    {
        att = par;
    }
    public void met947(int par)
    {
        att = par;
    }
    public void met948(int par)
    {
        att = par;
    }
    public void met949(int par)
    {
        att = par;
    }
    public void met950(int par)
    {
        att = par;
    }
    public void met951(int par)
    {
        att = par;
    }
    public void met952(int par)
    {
        att = par;
    }
    public void met953(int par)
    {
        att = par;
    }
    public void met954(int par)
    {
        att = par;
    }
    public void met955(int par)
    {
        att = par;
    }
    public void met956(int par)
    {
        att = par;
    }
    public void met957(int par)
    {
        att = par;
    }
    public void met958(int par)
    {
        att = par;
    }
    public void met959(int par)
    {
        att = par;
    }
    public void met960(int par)
    {
        att = par;
    }
    public void met961(int par)
    {
        att = par;
    }
    public void met962(int par)
    {
        att = par;
    }
    public void met963(int par)
    {
        att = par;
    }
    public void met964(int par)
    {
        att = par;
    }
    public void met965(int par)
    {
        att = par;
    }
    public void met966(int par)
    {
        att = par;
    }
    public void met967(int par)
    {
        att = par;
    }
    public void met968(int par)
    {
        att = par;
    }
    public void met969(int par)
    {
        att = par;
    }
    public void met970(int par)
    {
        att = par;
    }
    public void met971(int par)
    {
        att = par;
    }
    public void met972(int par)
    {
        att = par;
    }
    public void met973(int par)
    {
        att = par;
    }
    public void met974(int par)
    {
        att = par;
    }
    public void met975(int par)
    {
        att = par;
    }
    public void met976(int par)
    {
        att = par;
    }
    public void met977(int par)
    {
        att = par;
    }
    public void met978(int par)
    {
        att = par;
    }
    public void met979(int par)
    {
        att = par;
    }
    public void met980(int par)
    {
        att = par;
    }
    public void met981(int par)
    {
        att = par;
    }
    public void met982(int par)
    {
        att = par;
    }
    public void met983(int par)
    {
        att = par;
    }
    public void met984(int par)
    {
        att = par;
    }
    public void met985(int par)
    {
        att = par;
    }
    public void met986(int par)
    {
        att = par;
    }
    public void met987(int par)
    {
        att = par;
    }
    public void met988(int par)
    {
        att = par;
    }
    public void met989(int par)
    {
        att = par;
    }
    public void met990(int par)
    {
        att = par;
    }
    public void met991(int par)
    {
        att = par;
    }
    public void met992(int par)
    {
        att = par;
    }
    public void met993(int par)
    {
        att = par;
    }
    public void met994(int par)
    {
        att = par;
    }
    public void met995(int par)
    {
        att = par;
    }
    public void met996(int par)
    {
        att = par;
    }
    public void met997(int par)
    {
        att = par;
    }
    public void met998(int par)
    {
        att = par;
    }
    public void met999(int par)
    {
        att = par;
    }
    /// <summary>
    /// The method matches the Action&lt;int&gt; signature, so it can be used as a delegate. With
    /// Action&lt;int&gt; set = h.met1000, calling set(6) leaves h.att at 6. The delegate holds a
    /// reference to h, so it writes that same instance.
    /// </summary>
    public void met1000(int par)
    {
        att = par;
    }
    public void met1001(int par)
    {
        att = par;
    }
    public void met1002(int par)
    {
        att = par;
    }
    public void met1003(int par)
    {
        att = par;
    }
    public void met1004(int par)
    {
        att = par;
    }
    public void met1005(int par)
    {
        att = par;
    }
    public void met1006(int par)
    {
        att = par;
    }
    public void met1007(int par)
    {
        att = par;
    }
    public void met1008(int par)
    {
        att = par;
    }
    public void met1009(int par)
    {
        att = par;
    }
    public void met1010(int par)
    {
        att = par;
    }
    public void met1011(int par)
    {
        att = par;
    }
    public void met1012(int par)
    {
        att = par;
    }
    public void met1013(int par)
    {
        att = par;
    }
    public void met1014(int par)
    {
        att = par;
    }
    public void met1015(int par)
    {
        att = par;
    }
    public void met1016(int par)
    {
        att = par;
    }
    public void met1017(int par)
    {
        att = par;
    }
    public void met1018(int par)
    {
        att = par;
    }
    public void met1019(int par)
    {
        att = par;
    }
    public void met1020(int par)
    {
        att = par;
    }
    public void met1021(int par)
    {
        att = par;
    }
    public void met1022(int par)
    {
        att = par;
    }
    public void met1023(int par)
    {
        att = par;
    }
    public void met1024(int par)
    {
        att = par;
    }
    public void met1025(int par)
    {
        att = par;
    }
    public void met1026(int par)
    {
        att = par;
    }
    public void met1027(int par)
    {
        att = par;
    }
    public void met1028(int par)
    {
        att = par;
    }
    public void met1029(int par)
    {
        att = par;
    }
    public void met1030(int par)
    {
        att = par;
    }
    public void met1031(int par)
    {
        att = par;
    }
    public void met1032(int par)
    {
        att = par;
    }
    public void met1033(int par)
    {
        att = par;
    }
    public void met1034(int par)
    {
        att = par;
    }
    public void met1035(int par)
    {
        att = par;
    }
    public void met1036(int par)
    {
        att = par;
    }
    public void met1037(int par)
    {
        att = par;
    }
    public void met1038(int par)
    {
        att = par;
    }
    public void met1039(int par)
    {
        att = par;
    }
    public void met1040(int par)
    {
        att = par;
    }
    public void met1041(int par)
    {
        att = par;
    }
    public void met1042(int par)
    {
        att = par;
    }
    public void met1043(int par)
    {
        att = par;
    }
    public void met1044(int par)
    {
        att = par;
    }
    public void met1045(int par)
    {
        att = par;
    }
    public void met1046(int par)
    {
        att = par;
    }
    public void met1047(int par)
    {
        att = par;
    }
    public void met1048(int par)
    {
        att = par;
    }
    public void met1049(int par)
    {
        att = par;
    }
    public void met1050(int par)
    {
        att = par;
    }
    public void met1051(int par)
    {
        att = par;
    }
    public void met1052(int par)
    {
        att = par;
    }
    public void met1053(int par)
    {
        att = par;
    }
    public void met1054(int par)
    {
        att = par;
    }
    public void met1055(int par)
    {
        att = par;
    }
    public void met1056(int par)
    {
        att = par;
    }
    public void met1057(int par)
    {
        att = par;
    }
    public void met1058(int par)
    {
        att = par;
    }
    public void met1059(int par)
    {
        att = par;
    }
    public void met1060(int par)
    {
        att = par;
    }
    public void met1061(int par)
    {
        att = par;
    }
    public void met1062(int par)
    {
        att = par;
    }
    public void met1063(int par)
    {
        att = par;
    }
    public void met1064(int par)
    {
        att = par;
    }
    public void met1065(int par)
    {
        att = par;
    }
    public void met1066(int par)
    {
        att = par;
    }
    public void met1067(int par)
    {
        att = par;
    }
    public void met1068(int par)
    {
        att = par;
    }
    public void met1069(int par)
    {
        att = par;
    }
    public void met1070(int par)
    {
        att = par;
    }
    public void met1071(int par)
    {
        att = par;
    }
    public void met1072(int par)
    {
        att = par;
    }
    public void met1073(int par)
    {
        att = par;
    }
    public void met1074(int par)
    {
        att = par;
    }
    public void met1075(int par)
    {
        att = par;
    }
    public void met1076(int par)
    {
        att = par;
    }
    public void met1077(int par)
    {
        att = par;
    }
    public void met1078(int par)
    {
        att = par;
    }
    public void met1079(int par)
    {
        att = par;
    }
    public void met1080(int par)
    {
        att = par;
    }
    public void met1081(int par)
    {
        att = par;
    }
    public void met1082(int par)
    {
        att = par;
    }
    public void met1083(int par)
    {
        att = par;
    }
    public void met1084(int par)
    {
        att = par;
    }
    public void met1085(int par)
    {
        att = par;
    }
    public void met1086(int par)
    {
        att = par;
    }
    public void met1087(int par)
    {
        att = par;
    }
    public void met1088(int par)
    {
        att = par;
    }
    public void met1089(int par)
    {
        att = par;
    }
    public void met1090(int par)
    {
        att = par;
    }
    public void met1091(int par)
    {
        att = par;
    }
    public void met1092(int par)
    {
        att = par;
    }
    public void met1093(int par)
    {
        att = par;
    }
    public void met1094(int par)
    {
        att = par;
    }
    public void met1095(int par)
    {
        att = par;
    }
    public void met1096(int par)
    {
        att = par;
    }
    public void met1097(int par)
    {
        att = par;
    }
    public void met1098(int par)
    {
        att = par;
    }
    public void met1099(int par)
    {
        att = par;
    }
    /// <summary>
    /// Holder is a class, so a Holder passed to another method refers to the same object.
    /// met1100(8) called through that parameter shows up as 8 in att for the original caller as
    /// well.
    /// </summary>
    public void met1100(int par)
    {
        att = par;
    }
    public void met1101(int par)
    {
        att = par;
    }
    public void met1102(int par)
    {
        att = par;
    }
    public void met1103(int par)
    {
        att = par;
    }
    public void met1104(int par)
    {
        att = par;
    }
    public void met1105(int par)
    {
        att = par;
    }
    public void met1106(int par)
    {
        att = par;
    }
    public void met1107(int par)
    {
        att = par;
    }
    public void met1108(int par)
    {
        att = par;
    }
    public void met1109(int par)
    {
        att = par;
    }
    public void met1110(int par)
    {
        att = par;
    }
    public void met1111(int par)
    {
        att = par;
    }
    public void met1112(int par)
    {
        att = par;
    }
    public void met1113(int par)
    {
        att = par;
    }
    public void met1114(int par)
    {
        att = par;
    }
    public void met1115(int par)
    {
        att = par;
    }
    public void met1116(int par)
    {
        att = par;
    }
    public void met1117(int par)
    {
        att = par;
    }
    public void met1118(int par)
    {
        att = par;
    }
    public void met1119(int par)
    {
        att = par;
    }
    public void met1120(int par)
    {
        att = par;
    }
    public void met1121(int par)
    {
        att = par;
    }
    public void met1122(int par)
    {
        att = par;
    }
    public void met1123(int par)
    {
        att = par;
    }
    public void met1124(int par)
    {
        att = par;
    }
    public void met1125(int par)
    {
        att = par;
    }
    public void met1126(int par)
    {
        att = par;
    }
    public void met1127(int par)
    {
        att = par;
    }
    public void met1128(int par)
    {
        att = par;
    }
    public void met1129(int par)
    {
        att = par;
    }
    public void met1130(int par)
    {
        att = par;
    }
    public void met1131(int par)
    {
        att = par;
    }
    public void met1132(int par)
    {
        att = par;
    }
    public void met1133(int par)
    {
        att = par;
    }
    public void met1134(int par)
    {
        att = par;
    }
    public void met1135(int par)
    {
        att = par;
    }
    public void met1136(int par)
    {
        att = par;
    }
    public void met1137(int par)
    {
        att = par;
    }
    public void met1138(int par)
    {
        att = par;
    }
    public void met1139(int par)
    {
        att = par;
    }
    public void met1140(int par)
    {
        att = par;
    }
    public void met1141(int par)
    {
        att = par;
    }
    public void met1142(int par)
    {
        att = par;
    }
    public void met1143(int par)
    {
        att = par;
    }
    public void met1144(int par)
    {
        att = par;
    }
    public void met1145(int par)
    {
        att = par;
    }
    public void met1146(int par)
    {
        att = par;
    }
    public void met1147(int par)
    {
        att = par;
    }
    public void met1148(int par)
    {
        att = par;
    }
    public void met1149(int par)
    {
        att = par;
    }
    public void met1150(int par)
    {
        att = par;
    }
    public void met1151(int par)
    {
        att = par;
    }
    public void met1152(int par)
    {
        att = par;
    }
    public void met1153(int par)
    {
        att = par;
    }
    public void met1154(int par)
    {
        att = par;
    }
    public void met1155(int par)
    {
        att = par;
    }
    public void met1156(int par)
    {
        att = par;
    }
    public void met1157(int par)
    {
        att = par;
    }
    public void met1158(int par)
    {
        att = par;
    }
    public void met1159(int par)
    {
        att = par;
    }
    public void met1160(int par)
    {
        att = par;
    }
    public void met1161(int par)
    {
        att = par;
    }
    public void met1162(int par)
    {
        att = par;
    }
    public void met1163(int par)
    {
        att = par;
    }
    public void met1164(int par)
    {
        att = par;
    }
    public void met1165(int par)
    {
        att = par;
    }
    public void met1166(int par)
    {
        att = par;
    }
    public void met1167(int par)
    {
        att = par;
    }
    public void met1168(int par)
    {
        att = par;
    }
    public void met1169(int par)
    {
        att = par;
    }
    public void met1170(int par)
    {
        att = par;
    }
    public void met1171(int par)
    {
        att = par;
    }
    public void met1172(int par)
    {
        att = par;
    }
    public void met1173(int par)
    {
        att = par;
    }
    public void met1174(int par)
    {
        att = par;
    }
    public void met1175(int par)
    {
        att = par;
    }
    public void met1176(int par)
    {
        att = par;
    }
    public void met1177(int par)
    {
        att = par;
    }
    public void met1178(int par)
    {
        att = par;
    }
    public void met1179(int par)
    {
        att = par;
    }
    public void met1180(int par)
    {
        att = par;
    }
    public void met1181(int par)
    {
        att = par;
    }
    public void met1182(int par)
    {
        att = par;
    }
    public void met1183(int par)
    {
        att = par;
    }
    public void met1184(int par)
    {
        att = par;
    }
    public void met1185(int par)
    {
        att = par;
    }
    public void met1186(int par)
    {
        att = par;
    }
    public void met1187(int par)
    {
        att = par;
    }
    public void met1188(int par)
    {
        att = par;
    }
    public void met1189(int par)
    {
        att = par;
    }
    public void met1190(int par)
    {
        att = par;
    }
    public void met1191(int par)
    {
        att = par;
    }
    public void met1192(int par)
    {
        att = par;
    }
    public void met1193(int par)
    {
        att = par;
    }
    public void met1194(int par)
    {
        att = par;
    }
    public void met1195(int par)
    {
        att = par;
    }
    public void met1196(int par)
    {
        att = par;
    }
    public void met1197(int par)
    {
        att = par;
    }
    public void met1198(int par)
    {
        att = par;
    }
    public void met1199(int par)
    {
        att = par;
    }
    /// <summary>
    /// A short argument keeps its sign when widened: a short holding -1 passed to met1200 stores
    /// -1, not 65535, because the conversion from short to int preserves value.
    /// </summary>
    public void met1200(int par)
    {
        att = par;
    }
    public void met1201(int par)
    {
        att = par;
    }
    public void met1202(int par)
    {
        att = par;
    }
    public void met1203(int par)
    {
        att = par;
    }
    public void met1204(int par)
    {
        att = par;
    }
    public void met1205(int par)
    {
        att = par;
    }
    public void met1206(int par)
    {
        att = par;
    }
    public void met1207(int par)
    {
        att = par;
    }
    public void met1208(int par)
    {
        att = par;
    }
    public void met1209(int par)
    {
        att = par;
    }
    public void met1210(int par)
    {
        att = par;
    }
    public void met1211(int par)
    {
        att = par;
    }
    public void met1212(int par)
    {
        att = par;
    }
    public void met1213(int par)
    {
        att = par;
    }
    public void met1214(int par)
    {
        att = par;
    }
    public void met1215(int par)
    {
        att = par;
    }
    public void met1216(int par)
    {
        att = par;
    }
    public void met1217(int par)
    {
        att = par;
    }
    public void met1218(int par)
    {
        att = par;
    }
    public void met1219(int par)
    {
        att = par;
    }
    public void met1220(int par)
    {
        att = par;
    }
    public void met1221(int par)
    {
        att = par;
    }
    public void met1222(int par)
    {
        att = par;
    }
    public void met1223(int par)
    {
        att = par;
    }
    public void met1224(int par)
    {
        att = par;
    }
    public void met1225(int par)
    {
        att = par;
    }
    public void met1226(int par)
    {
        att = par;
    }
    public void met1227(int par)
    {
        att = par;
    }
    public void met1228(int par)
    {
        att = par;
    }
    public void met1229(int par)
    {
        att = par;
    }
    public void met1230(int par)
    {
        att = par;
    }
    public void met1231(int par)
    {
        att = par;
    }
    public void met1232(int par)
    {
        att = par;
    }
    public void met1233(int par)
    {
        att = par;
    }
    public void met1234(int par)
    {
        att = par;
    }
    public void met1235(int par)
    {
        att = par;
    }
    public void met1236(int par)
    {
        att = par;
    }
    public void met1237(int par)
    {
        att = par;
    }
    public void met1238(int par)
    {
        att = par;
    }
    public void met1239(int par)
    {
        att = par;
    }
    public void met1240(int par)
    {
        att = par;
    }
    public void met1241(int par)
    {
        att = par;
    }
    public void met1242(int par)
    {
        att = par;
    }
    public void met1243(int par)
    {
        att = par;
    }
    public void met1244(int par)
    {
        att = par;
    }
    public void met1245(int par)
    {
        att = par;
    }
    public void met1246(int par)
    {
        att = par;
    }
    public void met1247(int par)
    {
        att = par;
    }
    public void met1248(int par)
    {
        att = par;
    }
    public void met1249(int par)
    {
        att = par;
    }
    public void met1250(int par)
    {
        att = par;
    }
    public void met1251(int par)
    {
        att = par;
    }
    public void met1252(int par)
    {
        att = par;
    }
    public void met1253(int par)
    {
        att = par;
    }
    public void met1254(int par)
    {
        att = par;
    }
    public void met1255(int par)
    {
        att = par;
    }
    public void met1256(int par)
    {
        att = par;
    }
    public void met1257(int par)
    {
        att = par;
    }
    public void met1258(int par)
    {
        att = par;
    }
    public void met1259(int par)
    {
        att = par;
    }
    public void met1260(int par)
    {
        att = par;
    }
    public void met1261(int par)
    {
        att = par;
    }
    public void met1262(int par)
    {
        att = par;
    }
    public void met1263(int par)
    {
        att = par;
    }
    public void met1264(int par)
    {
        att = par;
    }
    public void met1265(int par)
    {
        att = par;
    }
    public void met1266(int par)
    {
        att = par;
    }
    public void met1267(int par)
    {
        att = par;
    }
    public void met1268(int par)
    {
        att = par;
    }
    public void met1269(int par)
    {
        att = par;
    }
    public void met1270(int par)
    {
        att = par;
    }
    public void met1271(int par)
    {
        att = par;
    }
    public void met1272(int par)
    {
        att = par;
    }
    public void met1273(int par)
    {
        att = par;
    }
    public void met1274(int par)
    {
        att = par;
    }
    public void met1275(int par)
    {
        att = par;
    }
    public void met1276(int par)
    {
        att = par;
    }
    public void met1277(int par)
    {
        att = par;
    }
    public void met1278(int par)
    {
        att = par;
    }
    public void met1279(int par)
    {
        att = par;
    }
    public void met1280(int par)
    {
        att = par;
    }
    public void met1281(int par)
    {
        att = par;
    }
    public void met1282(int par)
    {
        att = par;
    }
    public void met1283(int par)
    {
        att = par;
    }
    public void met1284(int par)
    {
        att = par;
    }
    public void met1285(int par)
    {
        att = par;
    }
    public void met1286(int par)
    {
        att = par;
    }
    public void met1287(int par)
    {
        att = par;
    }
    public void met1288(int par)
    {
        att = par;
    }
    public void met1289(int par)
    {
        att = par;
    }
    public void met1290(int par)
    {
        att = par;
    }
    public void met1291(int par)
    {
        att = par;
    }
    public void met1292(int par)
    {
        att = par;
    }
    public void met1293(int par)
    {
        att = par;
    }
    public void met1294(int par)
    {
        att = par;
    }
    public void met1295(int par)
    {
        att = par;
    }
    public void met1296(int par)
    {
        att = par;
    }
    public void met1297(int par)
    {
        att = par;
    }
    public void met1298(int par)
    {
        att = par;
    }
    public void met1299(int par)
    {
        att = par;
    }
    /// <summary>
    /// Before any numbered method runs, att reads 0 because of the field initializer. After
    /// met1300(21), it reads 21 until another write replaces it.
    /// </summary>
    public void met1300(int par)
    {
        att = par;
    }
    public void met1301(int par)
    {
        att = par;
    }
    public void met1302(int par)
    {
        att = par;
    }
    public void met1303(int par)
    {
        att = par;
    }
    public void met1304(int par)
    {
        att = par;
    }
    public void met1305(int par)
    {
        att = par;
    }
    public void met1306(int par)
    {
        att = par;
    }
    public void met1307(int par)
    {
        att = par;
    }
    public void met1308(int par)
    {
        att = par;
    }
    public void met1309(int par)
    {
        att = par;
    }
    public void met1310(int par)
    {
        att = par;
    }
    public void met1311(int par)
    {
        att = par;
    }
    public void met1312(int par)
    {
        att = par;
    }
    public void met1313(int par)
    {
        att = par;
    }
    public void met1314(int par)
    {
        att = par;
    }
    public void met1315(int par)
    {
        att = par;
    }
    public void met1316(int par)
    {
        att = par;
    }
    public void met1317(int par)
    {
        att = par;
    }
    public void met1318(int par)
    {
        att = par;
    }
    public void met1319(int par)
    {
        att = par;
    }
    public void met1320(int par)
    {
        att = par;
    }
    public void met1321(int par)
    {
        att = par;
    }
    public void met1322(int par)
    {
        att = par;
    }
    public void met1323(int par)
    {
        att = par;
    }
    public void met1324(int par)
    {
        att = par;
    }
    public void met1325(int par)
    {
        att = par;
    }
    public void met1326(int par)
    {
        att = par;
    }
    public void met1327(int par)
    {
        att = par;
    }
    public void met1328(int par)
    {
        att = par;
    }
    public void met1329(int par)
    {
        att = par;
    }
    public void met1330(int par)
    {
        att = par;
    }
    public void met1331(int par)
    {
        att = par;
    }
    public void met1332(int par)
    {
        att = par;
    }
    public void met1333(int par)
    {
        att = par;
    }
    public void met1334(int par)
    {
        att = par;
    }
    public void met1335(int par)
    {
        att = par;
    }
    public void met1336(int par)
    {
        att = par;
    }
    public void met1337(int par)
    {
        att = par;
    }
    public void met1338(int par)
    {
        att = par;
    }
    public void met1339(int par)
    {
        att = par;
    }
    public void met1340(int par)
    {
        att = par;
    }
    public void met1341(int par)
    {
        att = par;
    }
    public void met1342(int par)
    {
        att = par;
    }
    public void met1343(int par)
    {
        att = par;
    }
    public void met1344(int par)
    {
        att = par;
    }
    public void met1345(int par)
    {
        att = par;
    }
    public void met1346(int par)
    {
        att = par;
    }
    public void met1347(int par)
    {
        att = par;
    }
    public void met1348(int par)
    {
        att = par;
    }
    public void met1349(int par)
    {
        att = par;
    }
    public void met1350(int par)
    {
        att = par;
    }
    public void met1351(int par)
    {
        att = par;
    }
    public void met1352(int par)
    {
        att = par;
    }
    public void met1353(int par)
    {
        att = par;
    }
    public void met1354(int par)
    {
        att = par;
    }
    public void met1355(int par)
    {
        att = par;
    }
    public void met1356(int par)
    {
        att = par;
    }
    public void met1357(int par)
    {
        att = par;
    }
    public void met1358(int par)
    {
        att = par;
    }
    public void met1359(int par)
    {
        att = par;
    }
    public void met1360(int par)
    {
        att = par;
    }
    public void met1361(int par)
    {
        att = par;
    }
    public void met1362(int par)
    {
        att = par;
    }
    public void met1363(int par)
    {
        att = par;
    }
    public void met1364(int par)
    {
        att = par;
    }
    public void met1365(int par)
    {
        att = par;
    }
    public void met1366(int par)
    {
        att = par;
    }
    public void met1367(int par)
    {
        att = par;
    }
    public void met1368(int par)
    {
        att = par;
    }
    public void met1369(int par)
    {
        att = par;
    }
    public void met1370(int par)
    {
        att = par;
    }
    public void met1371(int par)
    {
        att = par;
    }
    public void met1372(int par)
    {
        att = par;
    }
    public void met1373(int par)
    {
        att = par;
    }
    public void met1374(int par)
    {
        att = par;
    }
    public void met1375(int par)
    {
        att = par;
    }
    public void met1376(int par)
    {
        att = par;
    }
    public void met1377(int par)
    {
        att = par;
    }
    public void met1378(int par)
    {
        att = par;
    }
    public void met1379(int par)
    {
        att = par;
    }
    public void met1380(int par)
    {
        att = par;
    }
    public void met1381(int par)
    {
        att = par;
    }
    public void met1382(int par)
    {
        att = par;
    }
    public void met1383(int par)
    {
        att = par;
    }
    public void met1384(int par)
    {
        att = par;
    }
    public void met1385(int par)
    {
        att = par;
    }
    public void met1386(int par)
    {
        att = par;
    }
    public void met1387(int par)
    {
        att = par;
    }
    public void met1388(int par)
    {
        att = par;
    }
    public void met1389(int par)
    {
        att = par;
    }
    public void met1390(int par)
    {
        att = par;
    }
    public void met1391(int par)
    {
        att = par;
    }
    public void met1392(int par)
    {
        att = par;
    }
    public void met1393(int par)
    {
        att = par;
    }
    public void met1394(int par)
    {
        att = par;
    }
    public void met1395(int par)
    {
        att = par;
    }
    public void met1396(int par)
    {
        att = par;
    }
    public void met1397(int par)
    {
        att = par;
    }
    public void met1398(int par)
    {
        att = par;
    }
    public void met1399(int par)
    {
        att = par;
    }
    /// <summary>
    /// Alternating values show that nothing accumulates. met1400(10), met1400(20), met1400(10) end
    /// at 10, not at a sum such as 40, because each call assigns rather than adds.
    /// </summary>
    public void met1400(int par)
    {
        att = par;
    }
    public void met1401(int par)
    {
        att = par;
    }
    public void met1402(int par)
    {
        att = par;
    }
    public void met1403(int par)
    {
        att = par;
    }
    public void met1404(int par)
    {
        att = par;
    }
    public void met1405(int par)
    {
        att = par;
    }
    public void met1406(int par)
    {
        att = par;
    }
    public void met1407(int par)
    {
        att = par;
    }
    public void met1408(int par)
    {
        att = par;
    }
    public void met1409(int par)
    {
        att = par;
    }
    public void met1410(int par)
    {
        att = par;
    }
    public void met1411(int par)
    {
        att = par;
    }
    public void met1412(int par)
    {
        att = par;
    }
    public void met1413(int par)
    {
        att = par;
    }
    public void met1414(int par)
    {
        att = par;
    }
    public void met1415(int par)
    {
        att = par;
    }
    public void met1416(int par)
    {
        att = par;
    }
    public void met1417(int par)
    {
        att = par;
    }
    public void met1418(int par)
    {
        att = par;
    }
    public void met1419(int par)
    {
        att = par;
    }
    public void met1420(int par)
    {
        att = par;
    }
    public void met1421(int par)
    {
        att = par;
    }
    public void met1422(int par)
    {
        att = par;
    }
    public void met1423(int par)
    {
        att = par;
    }
    public void met1424(int par)
    {
        att = par;
    }
    public void met1425(int par)
    {
        att = par;
    }
    public void met1426(int par)
    {
        att = par;
    }
    public void met1427(int par)
    {
        att = par;
    }
    public void met1428(int par)
    {
        att = par;
    }
    public void met1429(int par)
    {
        att = par;
    }
    public void met1430(int par)
    {
        att = par;
    }
    public void met1431(int par)
    {
        att = par;
    }
    public void met1432(int par)
    {
        att = par;
    }
    public void met1433(int par)
    {
        att = par;
    }
    public void met1434(int par)
    {
        att = par;
    }
    public void met1435(int par)
    {
        att = par;
    }
    public void met1436(int par)
    {
        att = par;
    }
    public void met1437(int par)
    {
        att = par;
    }
    public void met1438(int par)
    {
        att = par;
    }
    public void met1439(int par)
    {
        att = par;
    }
    public void met1440(int par)
    {
        att = par;
    }
    public void met1441(int par)
    {
        att = par;
    }
    public void met1442(int par)
    {
        att = par;
    }
    public void met1443(int par)
    {
        att = par;
    }
    public void met1444(int par)
    {
        att = par;
    }
    public void met1445(int par)
    {
        att = par;
    }
    public void met1446(int par)
    {
        att = par;
    }
    public void met1447(int par)
    {
        att = par;
    }
    public void met1448(int par)
    {
        att = par;
    }
    public void met1449(int par)
    {
        att = par;
    }
    public void met1450(int par)
    {
        att = par;
    }
    public void met1451(int par)
    {
        att = par;
    }
    public void met1452(int par)
    {
        att = par;
    }
    public void met1453(int par)
    {
        att = par;
    }
    public void met1454(int par)
    {
        att = par;
    }
    public void met1455(int par)
    {
        att = par;
    }
    public void met1456(int par)
    {
        att = par;
    }
    public void met1457(int par)
    {
        att = par;
    }
    public void met1458(int par)
    {
        att = par;
    }
    public void met1459(int par)
    {
        att = par;
    }
    public void met1460(int par)
    {
        att = par;
    }
    public void met1461(int par)
    {
        att = par;
    }
    public void met1462(int par)
    {
        att = par;
    }
    public void met1463(int par)
    {
        att = par;
    }
    public void met1464(int par)
    {
        att = par;
    }
    public void met1465(int par)
    {
        att = par;
    }
    public void met1466(int par)
    {
        att = par;
    }
    public void met1467(int par)
    {
        att = par;
    }
    public void met1468(int par)
    {
        att = par;
    }
    public void met1469(int par)
    {
        att = par;
    }
    public void met1470(int par)
    {
        att = par;
    }
    public void met1471(int par)
    {
        att = par;
    }
    public void met1472(int par)
    {
        att = par;
    }
    public void met1473(int par)
    {
        att = par;
    }
    public void met1474(int par)
    {
        att = par;
    }
    public void met1475(int par)
    {
        att = par;
    }
    public void met1476(int par)
    {
        att = par;
    }
    public void met1477(int par)
    {
        att = par;
    }
    public void met1478(int par)
    {
        att = par;
    }
    public void met1479(int par)
    {
        att = par;
    }
    public void met1480(int par)
    {
        att = par;
    }
    public void met1481(int par)
    {
        att = par;
    }
    public void met1482(int par)
    {
        att = par;
    }
    public void met1483(int par)
    {
        att = par;
    }
    public void met1484(int par)
    {
        att = par;
    }
    public void met1485(int par)
    {
        att = par;
    }
    public void met1486(int par)
    {
        att = par;
    }
    public void met1487(int par)
    {
        att = par;
    }
    public void met1488(int par)
    {
        att = par;
    }
    public void met1489(int par)
    {
        att = par;
    }
    public void met1490(int par)
    {
        att = par;
    }
    public void met1491(int par)
    {
        att = par;
    }
    public void met1492(int par)
    {
        att = par;
    }
    public void met1493(int par)
    {
        att = par;
    }
    public void met1494(int par)
    {
        att = par;
    }
    public void met1495(int par)
    {
        att = par;
    }
    public void met1496(int par)
    {
        att = par;
    }
    public void met1497(int par)
    {
        att = par;
    }
    public void met1498(int par)
    {
        att = par;
    }
    public void met1499(int par)
    {
        att = par;
    }
    /// <summary>
    /// Calling this through a delegate, directly or from another method gives the same state
    /// change. There is no side effect besides the single assignment, so a call with att already
    /// equal to the argument is a no-op.
    /// </summary>
    public void met1500(int par)
    {
        att = par;
    }
    public void met1501(int par)
    {
        att = par;
    }
    public void met1502(int par)
    {
        att = par;
    }
    public void met1503(int par)
    {
        att = par;
    }
    public void met1504(int par)
    {
        att = par;
    }
    public void met1505(int par)
    {
        att = par;
    }
    public void met1506(int par)
    {
        att = par;
    }
    public void met1507(int par)
    {
        att = par;
    }
    public void met1508(int par)
    {
        att = par;
    }
    public void met1509(int par)
    {
        att = par;
    }
    public void met1510(int par)
    {
        att = par;
    }
    public void met1511(int par)
    {
        att = par;
    }
    public void met1512(int par)
    {
        att = par;
    }
    public void met1513(int par)
    {
        att = par;
    }
    public void met1514(int par)
    {
        att = par;
    }
    public void met1515(int par)
    {
        att = par;
    }
    public void met1516(int par)
    {
        att = par;
    }
    public void met1517(int par)
    {
        att = par;
    }
    public void met1518(int par)
    {
        att = par;
    }
    public void met1519(int par)
    {
        att = par;
    }
    public void met1520(int par)
    {
        att = par;
    }
    public void met1521(int par)
    {
        att = par;
    }
    public void met1522(int par)
    {
        att = par;
    }
    public void met1523(int par)
    {
        att = par;
    }
    public void met1524(int par)
    {
        att = par;
    }
    public void met1525(int par)
    {
        att = par;
    }
    public void met1526(int par)
    {
        att = par;
    }
    public void met1527(int par)
    {
        att = par;
    }
    public void met1528(int par)
    {
        att = par;
    }
    public void met1529(int par)
    {
        att = par;
    }
    public void met1530(int par)
    {
        att = par;
    }
    public void met1531(int par)
    {
        att = par;
    }
    public void met1532(int par)
    {
        att = par;
    }
    public void met1533(int par)
    {
        att = par;
    }
    public void met1534(int par)
    {
        att = par;
    }
    public void met1535(int par)
    {
        att = par;
    }
    public void met1536(int par)
    {
        att = par;
    }
    public void met1537(int par)
    {
        att = par;
    }
    public void met1538(int par)
    {
        att = par;
    }
    public void met1539(int par)
    {
        att = par;
    }
    public void met1540(int par)
    {
        att = par;
    }
    public void met1541(int par)
    {
        att = par;
    }
    public void met1542(int par)
    {
        att = par;
    }
    public void met1543(int par)
    {
        att = par;
    }
    public void met1544(int par)
    {
        att = par;
    }
    public void met1545(int par)
    {
        att = par;
    }
    public void met1546(int par)
    {
        att = par;
    }
    public void met1547(int par)
    {
        att = par;
    }
    public void met1548(int par)
    {
        att = par;
    }
    public void met1549(int par)
    {
        att = par;
    }
    public void met1550(int par)
    {
        att = par;
    }
    public void met1551(int par)
    {
        att = par;
    }
    public void met1552(int par)
    {
        att = par;
    }
    public void met1553(int par)
    {
        att = par;
    }
    public void met1554(int par)
    {
        att = par;
    }
    public void met1555(int par)
    {
        att = par;
    }
    public void met1556(int par)
    {
        att = par;
    }
    public void met1557(int par)
    {
        att = par;
    }
    public void met1558(int par)
    {
        att = par;
    }
    public void met1559(int par)
    {
        att = par;
    }
    public void met1560(int par)
    {
        att = par;
    }
    public void met1561(int par)
    {
        att = par;
    }
    public void met1562(int par)
    {
        att = par;
    }
    public void met1563(int par)
    {
        att = par;
    }
    public void met1564(int par)
    {
        att = par;
    }
    public void met1565(int par)
    {
        att = par;
    }
    public void met1566(int par)
    {
        att = par;
    }
    public void met1567(int par)
    {
        att = par;
    }
    public void met1568(int par)
    {
        att = par;
    }
    public void met1569(int par)
    {
        att = par;
    }
    public void met1570(int par)
    {
        att = par;
    }
    public void met1571(int par)
    {
        att = par;
    }
    public void met1572(int par)
    {
        att = par;
    }
    public void met1573(int par)
    {
        att = par;
    }
    public void met1574(int par)
    {
        att = par;
    }
    public void met1575(int par)
    {
        att = par;
    }
    public void met1576(int par)
    {
        att = par;
    }
    public void met1577(int par)
    {
        att = par;
    }
    public void met1578(int par)
    {
        att = par;
    }
    public void met1579(int par)
    {
        att = par;
    }
    public void met1580(int par)
    {
        att = par;
    }
    public void met1581(int par)
    {
        att = par;
    }
    public void met1582(int par)
    {
        att = par;
    }
    public void met1583(int par)
    {
        att = par;
    }
    public void met1584(int par)
    {
        att = par;
    }
    public void met1585(int par)
    {
        att = par;
    }
    public void met1586(int par)
    {
        att = par;
    }
    public void met1587(int par)
    {
        att = par;
    }
    public void met1588(int par)
    {
        att = par;
    }
    public void met1589(int par)
    {
        att = par;
    }
    public void met1590(int par)
    {
        att = par;
    }
    public void met1591(int par)
    {
        att = par;
    }
    public void met1592(int par)
    {
        att = par;
    }
    public void met1593(int par)
    {
        att = par;
    }
    public void met1594(int par)
    {
        att = par;
    }
    public void met1595(int par)
    {
        att = par;
    }
    public void met1596(int par)
    {
        att = par;
    }
    public void met1597(int par)
    {
        att = par;
    }
    public void met1598(int par)
    {
        att = par;
    }
    public void met1599(int par)
    {
        att = par;
    }
    /// <summary>
    /// The argument can be a computed expression whose int result is stored. met1600(int.MaxValue /
    /// 2) stores 1073741823, because integer division truncates before the call.
    /// </summary>
    public void met1600(int par)
    {
        att = par;
    }
    public void met1601(int par)
    {
        att = par;
    }
    public void met1602(int par)
    {
        att = par;
    }
    public void met1603(int par)
    {
        att = par;
    }
    public void met1604(int par)
    {
        att = par;
    }
    public void met1605(int par)
    {
        att = par;
    }
    public void met1606(int par)
    {
        att = par;
    }
    public void met1607(int par)
    {
        att = par;
    }
    public void met1608(int par)
    {
        att = par;
    }
    public void met1609(int par)
    {
        att = par;
    }
    public void met1610(int par)
    {
        att = par;
    }
    public void met1611(int par)
    {
        att = par;
    }
    public void met1612(int par)
    {
        att = par;
    }
    public void met1613(int par)
    {
        att = par;
    }
    public void met1614(int par)
    {
        att = par;
    }
    public void met1615(int par)
    {
        att = par;
    }
    public void met1616(int par)
    {
        att = par;
    }
    public void met1617(int par)
    {
        att = par;
    }
    public void met1618(int par)
    {
        att = par;
    }
    public void met1619(int par)
    {
        att = par;
    }
    public void met1620(int par)
    {
        att = par;
    }
    public void met1621(int par)
    {
        att = par;
    }
    public void met1622(int par)
    {
        att = par;
    }
    public void met1623(int par)
    {
        att = par;
    }
    public void met1624(int par)
    {
        att = par;
    }
    public void met1625(int par)
    {
        att = par;
    }
    public void met1626(int par)
    {
        att = par;
    }
    public void met1627(int par)
    {
        att = par;
    }
    public void met1628(int par)
    {
        att = par;
    }
    public void met1629(int par)
    {
        att = par;
    }
    public void met1630(int par)
    {
        att = par;
    }
    public void met1631(int par)
    {
        att = par;
    }
    public void met1632(int par)
    {
        att = par;
    }
    public void met1633(int par)
    {
        att = par;
    }
    public void met1634(int par)
    {
        att = par;
    }
    public void met1635(int par)
    {
        att = par;
    }
    public void met1636(int par)
    {
        att = par;
    }
    public void met1637(int par)
    {
        att = par;
    }
    public void met1638(int par)
    {
        att = par;
    }
    public void met1639(int par)
    {
        att = par;
    }
    public void met1640(int par)
    {
        att = par;
    }
    public void met1641(int par)
    {
        att = par;
    }
    public void met1642(int par)
    {
        att = par;
    }
    public void met1643(int par)
    {
        att = par;
    }
    public void met1644(int par)
    {
        att = par;
    }
    public void met1645(int par)
    {
        att = par;
    }
    public void met1646(int par)
    {
        att = par;
    }
    public void met1647(int par)
    {
        att = par;
    }
    public void met1648(int par)
    {
        att = par;
    }
    public void met1649(int par)
    {
        att = par;
    }
    public void met1650(int par)
    {
        att = par;
    }
    public void met1651(int par)
    {
        att = par;
    }
    public void met1652(int par)
    {
        att = par;
    }
    public void met1653(int par)
    {
        att = par;
    }
    public void met1654(int par)
    {
        att = par;
    }
    public void met1655(int par)
    {
        att = par;
    }
    public void met1656(int par)
    {
        att = par;
    }
    public void met1657(int par)
    {
        att = par;
    }
    public void met1658(int par)
    {
        att = par;
    }
    public void met1659(int par)
    {
        att = par;
    }
    public void met1660(int par)
    {
        att = par;
    }
    public void met1661(int par)
    {
        att = par;
    }
    public void met1662(int par)
    {
        att = par;
    }
    public void met1663(int par)
    {
        att = par;
    }
    public void met1664(int par)
    {
        att = par;
    }
    public void met1665(int par)
    {
        att = par;
    }
    public void met1666(int par)
    {
        att = par;
    }
    public void met1667(int par)
    {
        att = par;
    }
    public void met1668(int par)
    {
        att = par;
    }
    public void met1669(int par)
    {
        att = par;
    }
    public void met1670(int par)
    {
        att = par;
    }
    public void met1671(int par)
    {
        att = par;
    }
    public void met1672(int par)
    {
        att = par;
    }
    public void met1673(int par)
    {
        att = par;
    }
    public void met1674(int par)
    {
        att = par;
    }
    public void met1675(int par)
    {
        att = par;
    }
    public void met1676(int par)
    {
        att = par;
    }
    public void met1677(int par)
    {
        att = par;
    }
    public void met1678(int par)
    {
        att = par;
    }
    public void met1679(int par)
    {
        att = par;
    }
    public void met1680(int par)
    {
        att = par;
    }
    public void met1681(int par)
    {
        att = par;
    }
    public void met1682(int par)
    {
        att = par;
    }
    public void met1683(int par)
    {
        att = par;
    }
    public void met1684(int par)
    {
        att = par;
    }
    public void met1685(int par)
    {
        att = par;
    }
    public void met1686(int par)
    {
        att = par;
    }
    public void met1687(int par)
    {
        att = par;
    }
    public void met1688(int par)
    {
        att = par;
    }
    public void met1689(int par)
    {
        att = par;
    }
    public void met1690(int par)
    {
        att = par;
    }
    public void met1691(int par)
    {
        att = par;
    }
    public void met1692(int par)
    {
        att = par;
    }
    public void met1693(int par)
    {
        att = par;
    }
    public void met1694(int par)
    {
        att = par;
    }
    public void met1695(int par)
    {
        att = par;
    }
    public void met1696(int par)
    {
        att = par;
    }
    public void met1697(int par)
    {
        att = par;
    }
    public void met1698(int par)
    {
        att = par;
    }
    public void met1699(int par)
    {
        att = par;
    }
    /// <summary>
    /// In a chain of writes with noExiste in the middle, only the writes matter: met1700(2),
    /// noExiste, met1700(9) print one line and leave att at 9.
    /// </summary>
    public void met1700(int par)
    {
        att = par;
    }
    public void met1701(int par)
    {
        att = par;
    }
    public void met1702(int par)
    {
        att = par;
    }
    public void met1703(int par)
    {
        att = par;
    }
    public void met1704(int par)
    {
        att = par;
    }
    public void met1705(int par)
    {
        att = par;
    }
    public void met1706(int par)
    {
        att = par;
    }
    public void met1707(int par)
    {
        att = par;
    }
    public void met1708(int par)
    {
        att = par;
    }
    public void met1709(int par)
    {
        att = par;
    }
    public void met1710(int par)
    {
        att = par;
    }
    public void met1711(int par)
    {
        att = par;
    }
    public void met1712(int par)
    {
        att = par;
    }
    public void met1713(int par)
    {
        att = par;
    }
    public void met1714(int par)
    {
        att = par;
    }
    public void met1715(int par)
    {
        att = par;
    }
    public void met1716(int par)
    {
        att = par;
    }
    public void met1717(int par)
    {
        att = par;
    }
    public void met1718(int par)
    {
        att = par;
    }
    public void met1719(int par)
    {
        att = par;
    }
    public void met1720(int par)
    {
        att = par;
    }
    public void met1721(int par)
    {
        att = par;
    }
    public void met1722(int par)
    {
        att = par;
    }
    public void met1723(int par)
    {
        att = par;
    }
    public void met1724(int par)
    {
        att = par;
    }
    public void met1725(int par)
    {
        att = par;
    }
    public void met1726(int par)
    {
        att = par;
    }
    public void met1727(int par)
    {
        att = par;
    }
    public void met1728(int par)
    {
        att = par;
    }
    public void met1729(int par)
    {
        att = par;
    }
    public void met1730(int par)
    {
        att = par;
    }
    public void met1731(int par)
    {
        att = par;
    }
    public void met1732(int par)
    {
        att = par;
    }
    public void met1733(int par)
    {
        att = par;
    }
    public void met1734(int par)
    {
        att = par;
    }
    public void met1735(int par)
    {
        att = par;
    }
    public void met1736(int par)
    {
        att = par;
    }
    public void met1737(int par)
    {
        att = par;
    }
    public void met1738(int par)
    {
        att = par;
    }
    public void met1739(int par)
    {
        att = par;
    }
    public void met1740(int par)
    {
        att = par;
    }
    public void met1741(int par)
    {
        att = par;
    }
    public void met1742(int par)
    {
        att = par;
    }
    public void met1743(int par)
    {
        att = par;
    }
    public void met1744(int par)
    {
        att = par;
    }
    public void met1745(int par)
    {
        att = par;
    }
    public void met1746(int par)
    {
        att = par;
    }
    public void met1747(int par)
    {
        att = par;
    }
    public void met1748(int par)
    {
        att = par;
    }
    public void met1749(int par)
    {
        att = par;
    }
    public void met1750(int par)
    {
        att = par;
    }
    public void met1751(int par)
    {
        att = par;
    }
    public void met1752(int par)
    {
        att = par;
    }
    public void met1753(int par)
    {
        att = par;
    }
    public void met1754(int par)
    {
        att = par;
    }
    public void met1755(int par)
    {
        att = par;
    }
    public void met1756(int par)
    {
        att = par;
    }
    public void met1757(int par)
    {
        att = par;
    }
    public void met1758(int par)
    {
        att = par;
    }
    public void met1759(int par)
    {
        att = par;
    }
    public void met1760(int par)
    {
        att = par;
    }
    public void met1761(int par)
    {
        att = par;
    }
    public void met1762(int par)
    {
        att = par;
    }
    public void met1763(int par)
    {
        att = par;
    }
    public void met1764(int par)
    {
        att = par;
    }
    public void met1765(int par)
    {
        att = par;
    }
    public void met1766(int par)
    {
        att = par;
    }
    public void met1767(int par)
    {
        att = par;
    }
    public void met1768(int par)
    {
        att = par;
    }
    public void met1769(int par)
    {
        att = par;
    }
    public void met1770(int par)
    {
        att = par;
    }
    public void met1771(int par)
    {
        att = par;
    }
    public void met1772(int par)
    {
        att = par;
    }
    public void met1773(int par)
    {
        att = par;
    }
    public void met1774(int par)
    {
        att = par;
    }
    public void met1775(int par)
    {
        att = par;
    }
    public void met1776(int par)
    {
        att = par;
    }
    public void met1777(int par)
    {
        att = par;
    }
    public void met1778(int par)
    {
        att = par;
    }
    public void met1779(int par)
    {
        att = par;
    }
    public void met1780(int par)
    {
        att = par;
    }
    public void met1781(int par)
    {
        att = par;
    }
    public void met1782(int par)
    {
        att = par;
    }
    public void met1783(int par)
    {
        att = par;
    }
    public void met1784(int par)
    {
        att = par;
    }
    public void met1785(int par)
    {
        att = par;
    }
    public void met1786(int par)
    {
        att = par;
    }
    public void met1787(int par)
    {
        att = par;
    }
    public void met1788(int par)
    {
        att = par;
    }
    public void met1789(int par)
    {
        att = par;
    }
    public void met1790(int par)
    {
        att = par;
    }
    public void met1791(int par)
    {
        att = par;
    }
    public void met1792(int par)
    {
        att = par;
    }
    public void met1793(int par)
    {
        att = par;
    }
    public void met1794(int par)
    {
        att = par;
    }
    public void met1795(int par)
    {
        att = par;
    }
    public void met1796(int par)
    {
        att = par;
    }
    public void met1797(int par)
    {
        att = par;
    }
    public void met1798(int par)
    {
        att = par;
    }
    public void met1799(int par)
    {
        att = par;
    }
    /// <summary>
    /// A byte at its maximum widens without change, so met1800((byte)255) stores 255. A cast
    /// (byte)256 at the call site yields 0 before the call, and this method stores that 0.
    /// </summary>
    public void met1800(int par)
    {
        att = par;
    }
    public void met1801(int par)
    {
        att = par;
    }
    public void met1802(int par)
    {
        att = par;
    }
    public void met1803(int par)
    {
        att = par;
    }
    public void met1804(int par)
    {
        att = par;
    }
    public void met1805(int par)
    {
        att = par;
    }
    public void met1806(int par)
    {
        att = par;
    }
    public void met1807(int par)
    {
        att = par;
    }
    public void met1808(int par)
    {
        att = par;
    }
    public void met1809(int par)
    {
        att = par;
    }
    public void met1810(int par)
    {
        att = par;
    }
    public void met1811(int par)
    {
        att = par;
    }
    public void met1812(int par)
    {
        att = par;
    }
    public void met1813(int par)
    {
        att = par;
    }
    public void met1814(int par)
    {
        att = par;
    }
    public void met1815(int par)
    {
        att = par;
    }
    public void met1816(int par)
    {
        att = par;
    }
    public void met1817(int par)
    {
        att = par;
    }
    public void met1818(int par)
    {
        att = par;
    }
    public void met1819(int par)
    {
        att = par;
    }
    public void met1820(int par)
    {
        att = par;
    }
    public void met1821(int par)
    {
        att = par;
    }
    public void met1822(int par)
    {
        att = par;
    }
    public void met1823(int par)
    {
        att = par;
    }
    public void met1824(int par)
    {
        att = par;
    }
    public void met1825(int par)
    {
        att = par;
    }
    public void met1826(int par)
    {
        att = par;
    }
    public void met1827(int par)
    {
        att = par;
    }
    public void met1828(int par)
    {
        att = par;
    }
    public void met1829(int par)
    {
        att = par;
    }
    public void met1830(int par)
    {
        att = par;
    }
    public void met1831(int par)
    {
        att = par;
    }
    public void met1832(int par)
    {
        att = par;
    }
    public void met1833(int par)
    {
        att = par;
    }
    public void met1834(int par)
    {
        att = par;
    }
    public void met1835(int par)
    {
        att = par;
    }
    public void met1836(int par)
    {
        att = par;
    }
    public void met1837(int par)
    {
        att = par;
    }
    public void met1838(int par)
    {
        att = par;
    }
    public void met1839(int par)
    {
        att = par;
    }
    public void met1840(int par)
    {
        att = par;
    }
    public void met1841(int par)
    {
        att = par;
    }
    public void met1842(int par)
    {
        att = par;
    }
    public void met1843(int par)
    {
        att = par;
    }
    public void met1844(int par)
    {
        att = par;
    }
    public void met1845(int par)
    {
        att = par;
    }
    public void met1846(int par)
    {
        att = par;
    }
    public void met1847(int par)
    {
        att = par;
    }
    public void met1848(int par)
    {
        att = par;
    }
    public void met1849(int par)
    {
        att = par;
    }
    public void met1850(int par)
    {
        att = par;
    }
    public void met1851(int par)
    {
        att = par;
    }
    public void met1852(int par)
    {
        att = par;
    }
    public void met1853(int par)
    {
        att = par;
    }
    public void met1854(int par)
    {
        att = par;
    }
    public void met1855(int par)
    {
        att = par;
    }
    public void met1856(int par)
    {
        att = par;
    }
    public void met1857(int par)
    {
        att = par;
    }
    public void met1858(int par)
    {
        att = par;
    }
    public void met1859(int par)
    {
        att = par;
    }
    public void met1860(int par)
    {
        att = par;
    }
    public void met1861(int par)
    {
        att = par;
    }
    public void met1862(int par)
    {
        att = par;
    }
    public void met1863(int par)
    {
        att = par;
    }
    public void met1864(int par)
    {
        att = par;
    }
    public void met1865(int par)
    {
        att = par;
    }
    public void met1866(int par)
    {
        att = par;
    }
    public void met1867(int par)
    {
        att = par;
    }
    public void met1868(int par)
    {
        att = par;
    }
    public void met1869(int par)
    {
        att = par;
    }
    public void met1870(int par)
    {
        att = par;
    }
    public void met1871(int par)
    {
        att = par;
    }
    public void met1872(int par)
    {
        att = par;
    }
    public void met1873(int par)
    {
        att = par;
    }
    public void met1874(int par)
    {
        att = par;
    }
    public void met1875(int par)
    {
        att = par;
    }
    public void met1876(int par)
    {
        att = par;
    }
    public void met1877(int par)
    {
        att = par;
    }
    public void met1878(int par)
    {
        att = par;
    }
    public void met1879(int par)
    {
        att = par;
    }
    public void met1880(int par)
    {
        att = par;
    }
    public void met1881(int par)
    {
        att = par;
    }
    public void met1882(int par)
    {
        att = par;
    }
    public void met1883(int par)
    {
        att = par;
    }
    public void met1884(int par)
    {
        att = par;
    }
    public void met1885(int par)
    {
        att = par;
    }
    public void met1886(int par)
    {
        att = par;
    }
    public void met1887(int par)
    {
        att = par;
    }
    public void met1888(int par)
    {
        att = par;
    }
    public void met1889(int par)
    {
        att = par;
    }
    public void met1890(int par)
    {
        att = par;
    }
    public void met1891(int par)
    {
        att = par;
    }
    public void met1892(int par)
    {
        att = par;
    }
    public void met1893(int par)
    {
        att = par;
    }
    public void met1894(int par)
    {
        att = par;
    }
    public void met1895(int par)
    {
        att = par;
    }
    public void met1896(int par)
    {
        att = par;
    }
    public void met1897(int par)
    {
        att = par;
    }
    public void met1898(int par)
    {
        att = par;
    }
    public void met1899(int par)
    {
        att = par;
    }
    /// <summary>
    /// The value is stored whatever its sign or size, and a following read of att returns it
    /// exactly. met1900(-2147483647) reads back as -2147483647.
    /// </summary>
    public void met1900(int par)
    {
        att = par;
    }
    public void met1901(int par)
    {
        att = par;
    }
    public void met1902(int par)
    {
        att = par;
    }
    public void met1903(int par)
    {
        att = par;
    }
    public void met1904(int par)
    {
        att = par;
    }
    public void met1905(int par)
    {
        att = par;
    }
    public void met1906(int par)
    {
        att = par;
    }
    public void met1907(int par)
    {
        att = par;
    }
    public void met1908(int par)
    {
        att = par;
    }
    public void met1909(int par)
    {
        att = par;
    }
    public void met1910(int par)
    {
        att = par;
    }
    public void met1911(int par)
    {
        att = par;
    }
    public void met1912(int par)
    {
        att = par;
    }
    public void met1913(int par)
    {
        att = par;
    }
    public void met1914(int par)
    {
        att = par;
    }
    public void met1915(int par)
    {
        att = par;
    }
    public void met1916(int par)
    {
        att = par;
    }
    public void met1917(int par)
    {
        att = par;
    }
    public void met1918(int par)
    {
        att = par;
    }
    public void met1919(int par)
    {
        att = par;
    }
    public void met1920(int par)
    {
        att = par;
    }
    public void met1921(int par)
    {
        att = par;
    }
    public void met1922(int par)
    {
        att = par;
    }
    public void met1923(int par)
    {
        att = par;
    }
    public void met1924(int par)
    {
        att = par;
    }
    public void met1925(int par)
    {
        att = par;
    }
    public void met1926(int par)
    {
        att = par;
    }
    public void met1927(int par)
    {
        att = par;
    }
    public void met1928(int par)
    {
        att = par;
    }
    public void met1929(int par)
    {
        att = par;
    }
    public void met1930(int par)
    {
        att = par;
    }
    public void met1931(int par)
    {
        att = par;
    }
    public void met1932(int par)
    {
        att = par;
    }
    public void met1933(int par)
    {
        att = par;
    }
    public void met1934(int par)
    {
        att = par;
    }
    public void met1935(int par)
    {
        att = par;
    }
    public void met1936(int par)
    {
        att = par;
    }
    public void met1937(int par)
    {
        att = par;
    }
    public void met1938(int par)
    {
        att = par;
    }
    public void met1939(int par)
    {
        att = par;
    }
    public void met1940(int par)
    {
        att = par;
    }
    public void met1941(int par)
    {
        att = par;
    }
    public void met1942(int par)
    {
        att = par;
    }
    public void met1943(int par)
    {
        att = par;
    }
    public void met1944(int par)
    {
        att = par;
    }
    public void met1945(int par)
    {
        att = par;
    }
    public void met1946(int par)
    {
        att = par;
    }
    public void met1947(int par)
    {
        att = par;
    }
    public void met1948(int par)
    {
        att = par;
    }
    public void met1949(int par)
    {
        att = par;
    }
    public void met1950(int par)
    {
        att = par;
    }
    public void met1951(int par)
    {
        att = par;
    }
    public void met1952(int par)
    {
        att = par;
    }
    public void met1953(int par)
    {
        att = par;
    }
    public void met1954(int par)
    {
        att = par;
    }
    public void met1955(int par)
    {
        att = par;
    }
    public void met1956(int par)
    {
        att = par;
    }
    public void met1957(int par)
    {
        att = par;
    }
    public void met1958(int par)
    {
        att = par;
    }
    public void met1959(int par)
    {
        att = par;
    }
    public void met1960(int par)
    {
        att = par;
    }
    public void met1961(int par)
    {
        att = par;
    }
    public void met1962(int par)
    {
        att = par;
    }
    public void met1963(int par)
    {
        att = par;
    }
    public void met1964(int par)
    {
        att = par;
    }
    public void met1965(int par)
    {
        att = par;
    }
    public void met1966(int par)
    {
        att = par;
    }
    public void met1967(int par)
    {
        att = par;
    }
    public void met1968(int par)
    {
        att = par;
    }
    public void met1969(int par)
    {
        att = par;
    }
    public void met1970(int par)
    {
        att = par;
    }
    public void met1971(int par)
    {
        att = par;
    }
    public void met1972(int par)
    {
        att = par;
    }
    public void met1973(int par)
    {
        att = par;
    }
    public void met1974(int par)
    {
        att = par;
    }
    public void met1975(int par)
    {
        att = par;
    }
    public void met1976(int par)
    {
        att = par;
    }
    public void met1977(int par)
    {
        att = par;
    }
    public void met1978(int par)
    {
        att = par;
    }
    public void met1979(int par)
    {
        att = par;
    }
    public void met1980(int par)
    {
        att = par;
    }
    public void met1981(int par)
    {
        att = par;
    }
    public void met1982(int par)
    {
        att = par;
    }
    public void met1983(int par)
    {
        att = par;
    }
    public void met1984(int par)
    {
        att = par;
    }
    public void met1985(int par)
    {
        att = par;
    }
    public void met1986(int par)
    {
        att = par;
    }
    public void met1987(int par)
    {
        att = par;
    }
    public void met1988(int par)
    {
        att = par;
    }
    public void met1989(int par)
    {
        att = par;
    }
    public void met1990(int par)
    {
        att = par;
    }
    public void met1991(int par)
    {
        att = par;
    }
    public void met1992(int par)
    {
        att = par;
    }
    public void met1993(int par)
    {
        att = par;
    }
    public void met1994(int par)
    {
        att = par;
    }
    public void met1995(int par)
    {
        att = par;
    }
    public void met1996(int par)
    {
        att = par;
    }
    public void met1997(int par)
    {
        att = par;
    }
    public void met1998(int par)
    {
        att = par;
    }
    public void met1999(int par)
    {
        att = par;
    }
    /// <summary>
    /// Calling the same method many times with different values leaves only the last. met2000(1)
    /// through met2000(5) in order leave att at 5.
    /// </summary>
    public void met2000(int par)
    {
        att = par;
    }
    public void met2001(int par)
    {
        att = par;
    }
    public void met2002(int par)
    {
        att = par;
    }
    public void met2003(int par)
    {
        att = par;
    }
    public void met2004(int par)
    {
        att = par;
    }
    public void met2005(int par)
    {
        att = par;
    }
    public void met2006(int par)
    {
        att = par;
    }
    public void met2007(int par)
    {
        att = par;
    }
    public void met2008(int par)
    {
        att = par;
    }
    public void met2009(int par)
    {
        att = par;
    }
    public void met2010(int par)
    {
        att = par;
    }
    public void met2011(int par)
    {
        att = par;
    }
    public void met2012(int par)
    {
        att = par;
    }
    public void met2013(int par)
    {
        att = par;
    }
    public void met2014(int par)
    {
        att = par;
    }
    public void met2015(int par)
    {
        att = par;
    }
    public void met2016(int par)
    {
        att = par;
    }
    public void met2017(int par)
    {
        att = par;
    }
    public void met2018(int par)
    {
        att = par;
    }
    public void met2019(int par)
    {
        att = par;
    }
    public void met2020(int par)
    {
        att = par;
    }
    public void met2021(int par)
    {
        att = par;
    }
    public void met2022(int par)
    {
        att = par;
    }
    public void met2023(int par)
    {
        att = par;
    }
    public void met2024(int par)
    {
        att = par;
    }
    public void met2025(int par)
    {
        att = par;
    }
    public void met2026(int par)
    {
        att = par;
    }
    public void met2027(int par)
    {
        att = par;
    }
    public void met2028(int par)
    {
        att = par;
    }
    public void met2029(int par)
    {
        att = par;
    }
    public void met2030(int par)
    {
        att = par;
    }
    public void met2031(int par)
    {
        att = par;
    }
    public void met2032(int par)
    {
        att = par;
    }
    public void met2033(int par)
    {
        att = par;
    }
    public void met2034(int par)
    {
        att = par;
    }
    public void met2035(int par)
    {
        att = par;
    }
    public void met2036(int par)
    {
        att = par;
    }
    public void met2037(int par)
    {
        att = par;
    }
    public void met2038(int par)
    {
        att = par;
    }
    public void met2039(int par)
    {
        att = par;
    }
    public void met2040(int par)
    {
        att = par;
    }
    public void met2041(int par)
    {
        att = par;
    }
    public void met2042(int par)
    {
        att = par;
    }
    public void met2043(int par)
    {
        att = par;
    }
    public void met2044(int par)
    {
        att = par;
    }
    public void met2045(int par)
    {
        att = par;
    }
    public void met2046(int par)
    {
        att = par;
    }
    public void met2047(int par)
    {
        att = par;
    }
    public void met2048(int par)
    {
        att = par;
    }
    public void met2049(int par)
    {
        att = par;
    }
    public void met2050(int par)
    {
        att = par;
    }
    public void met2051(int par)
    {
        att = par;
    }
    public void met2052(int par)
    {
        att = par;
    }
    public void met2053(int par)
    {
        att = par;
    }
    public void met2054(int par)
    {
        att = par;
    }
    public void met2055(int par)
    {
        att = par;
    }
    public void met2056(int par)
    {
        att = par;
    }
    public void met2057(int par)
    {
        att = par;
    }
    public void met2058(int par)
    {
        att = par;
    }
    public void met2059(int par)
    {
        att = par;
    }
    public void met2060(int par)
    {
        att = par;
    }
    public void met2061(int par)
    {
        att = par;
    }
    public void met2062(int par)
    {
        att = par;
    }
    public void met2063(int par)
    {
        att = par;
    }
    public void met2064(int par)
    {
        att = par;
    }
    public void met2065(int par)
    {
        att = par;
    }
    public void met2066(int par)
    {
        att = par;
    }
    public void met2067(int par)
    {
        att = par;
    }
    public void met2068(int par)
    {
        att = par;
    }
    public void met2069(int par)
    {
        att = par;
    }
    public void met2070(int par)
    {
        att = par;
    }
    public void met2071(int par)
    {
        att = par;
    }
    public void met2072(int par)
    {
        att = par;
    }
    public void met2073(int par)
    {
        att = par;
    }
    public void met2074(int par)
    {
        att = par;
    }
    public void met2075(int par)
    {
        att = par;
    }
    public void met2076(int par)
    {
        att = par;
    }
    public void met2077(int par)
    {
        att = par;
    }
    public void met2078(int par)
    {
        att = par;
    }
    public void met2079(int par)
    {
        att = par;
    }
    public void met2080(int par)
    {
        att = par;
    }
    public void met2081(int par)
    {
        att = par;
    }
    public void met2082(int par)
    {
        att = par;
    }
    public void met2083(int par)
    {
        att = par;
    }
    public void met2084(int par)
    {
        att = par;
    }
    public void met2085(int par)
    {
        att = par;
    }
    public void met2086(int par)
    {
        att = par;
    }
    public void met2087(int par)
    {
        att = par;
    }
    public void met2088(int par)
    {
        att = par;
    }
    public void met2089(int par)
    {
        att = par;
    }
    public void met2090(int par)
    {
        att = par;
    }
    public void met2091(int par)
    {
        att = par;
    }
    public void met2092(int par)
    {
        att = par;
    }
    public void met2093(int par)
    {
        att = par;
    }
    public void met2094(int par)
    {
        att = par;
    }
    public void met2095(int par)
    {
        att = par;
    }
    public void met2096(int par)
    {
        att = par;
    }
    public void met2097(int par)
    {
        att = par;
    }
    public void met2098(int par)
    {
        att = par;
    }
    public void met2099(int par)
    {
        att = par;
    }
    /// <summary>
    /// A cast from double at the call site truncates toward zero before the value arrives.
    /// met2100((int)3.9) stores 3 and met2100((int)-3.9) stores -3.
    /// </summary>
    public void met2100(int par)
    {
        att = par;
    }
    public void met2101(int par)
    {
        att = par;
    }
    public void met2102(int par)
    {
        att = par;
    }
    public void met2103(int par)
    {
        att = par;
    }
    public void met2104(int par)
    {
        att = par;
    }
    public void met2105(int par)
    {
        att = par;
    }
    public void met2106(int par)
    {
        att = par;
    }
    public void met2107(int par)
    {
        att = par;
    }
    public void met2108(int par)
    {
        att = par;
    }
    public void met2109(int par)
    {
        att = par;
    }
    public void met2110(int par)
    {
        att = par;
    }
    public void met2111(int par)
    {
        att = par;
    }
    public void met2112(int par)
    {
        att = par;
    }
    public void met2113(int par)
    {
        att = par;
    }
    public void met2114(int par)
    {
        att = par;
    }
    public void met2115(int par)
    {
        att = par;
    }
    public void met2116(int par)
    {
        att = par;
    }
    public void met2117(int par)
    {
        att = par;
    }
    public void met2118(int par)
    {
        att = par;
    }
    public void met2119(int par)
    {
        att = par;
    }
    public void met2120(int par)
    {
        att = par;
    }
    public void met2121(int par)
    {
        att = par;
    }
    public void met2122(int par)
    {
        att = par;
    }
    public void met2123(int par)
    {
        att = par;
    }
    public void met2124(int par)
    {
        att = par;
    }
    public void met2125(int par)
    {
        att = par;
    }
    public void met2126(int par)
    {
        att = par;
    }
    public void met2127(int par)
    {
        att = par;
    }
    public void met2128(int par)
    {
        att = par;
    }
    public void met2129(int par)
    {
        att = par;
    }
    public void met2130(int par)
    {
        att = par;
    }
    public void met2131(int par)
    {
        att = par;
    }
    public void met2132(int par)
    {
        att = par;
    }
    public void met2133(int par)
    {
        att = par;
    }
    public void met2134(int par)
    {
        att = par;
    }
    public void met2135(int par)
    {
        att = par;
    }
    public void met2136(int par)
    {
        att = par;
    }
    public void met2137(int par)
    {
        att = par;
    }
    public void met2138(int par)
    {
        att = par;
    }
    public void met2139(int par)
    {
        att = par;
    }
    public void met2140(int par)
    {
        att = par;
    }
    public void met2141(int par)
    {
        att = par;
    }
    public void met2142(int par)
    {
        att = par;
    }
    public void met2143(int par)
    {
        att = par;
    }
    public void met2144(int par)
    {
        att = par;
    }
    public void met2145(int par)
    {
        att = par;
    }
    public void met2146(int par)
    {
        att = par;
    }
    public void met2147(int par)
    {
        att = par;
    }
    public void met2148(int par)
    {
        att = par;
    }
    public void met2149(int par)
    {
        att = par;
    }
    public void met2150(int par)
    {
        att = par;
    }
    public void met2151(int par)
    {
        att = par;
    }
    public void met2152(int par)
    {
        att = par;
    }
    public void met2153(int par)
    {
        att = par;
    }
    public void met2154(int par)
    {
        att = par;
    }
    public void met2155(int par)
    {
        att = par;
    }
    public void met2156(int par)
    {
        att = par;
    }
    public void met2157(int par)
    {
        att = par;
    }
    public void met2158(int par)
    {
        att = par;
    }
    public void met2159(int par)
    {
        att = par;
    }
    public void met2160(int par)
    {
        att = par;
    }
    public void met2161(int par)
    {
        att = par;
    }
    public void met2162(int par)
    {
        att = par;
    }
    public void met2163(int par)
    {
        att = par;
    }
    public void met2164(int par)
    {
        att = par;
    }
    public void met2165(int par)
    {
        att = par;
    }
    public void met2166(int par)
    {
        att = par;
    }
    public void met2167(int par)
    {
        att = par;
    }
    public void met2168(int par)
    {
        att = par;
    }
    public void met2169(int par)
    {
        att = par;
    }
    public void met2170(int par)
    {
        att = par;
    }
    public void met2171(int par)
    {
        att = par;
    }
    public void met2172(int par)
    {
        att = par;
    }
    public void met2173(int par)
    {
        att = par;
    }
    public void met2174(int par)
    {
        att = par;
    }
    public void met2175(int par)
    {
        att = par;
    }
    public void met2176(int par)
    {
        att = par;
    }
    public void met2177(int par)
    {
        att = par;
    }
    public void met2178(int par)
    {
        att = par;
    }
    public void met2179(int par)
    {
        att = par;
    }
    public void met2180(int par)
    {
        att = par;
    }
    public void met2181(int par)
    {
        att = par;
    }
    public void met2182(int par)
    {
        att = par;
    }
    public void met2183(int par)
    {
        att = par;
    }
    public void met2184(int par)
    {
        att = par;
    }
    public void met2185(int par)
    {
        att = par;
    }
    public void met2186(int par)
    {
        att = par;
    }
    public void met2187(int par)
    {
        att = par;
    }
    public void met2188(int par)
    {
        att = par;
    }
    public void met2189(int par)
    {
        att = par;
    }
    public void met2190(int par)
    {
        att = par;
    }
    public void met2191(int par)
    {
        att = par;
    }
    public void met2192(int par)
    {
        att = par;
    }
    public void met2193(int par)
    {
        att = par;
    }
    public void met2194(int par)
    {
        att = par;
    }
    public void met2195(int par)
    {
        att = par;
    }
    public void met2196(int par)
    {
        att = par;
    }
    public void met2197(int par)
    {
        att = par;
    }
    public void met2198(int par)
    {
        att = par;
    }
    public void met2199(int par)
    {
        att = par;
    }
    /// <summary>
    /// Each call replaces att entirely; no bits of the old value remain. With att at -1 (all bits
    /// set), met2200(0) leaves all bits clear.
    /// </summary>
    public void met2200(int par)
    {
        att = par;
    }
    public void met2201(int par)
    {
        att = par;
    }
    public void met2202(int par)
    {
        att = par;
    }
    public void met2203(int par)
    {
        att = par;
    }
    public void met2204(int par)
    {
        att = par;
    }
    public void met2205(int par)
    {
        att = par;
    }
    public void met2206(int par)
    {
        att = par;
    }
    public void met2207(int par)
    {
        att = par;
    }
    public void met2208(int par)
    {
        att = par;
    }
    public void met2209(int par)
    {
        att = par;
    }
    public void met2210(int par)
    {
        att = par;
    }
    public void met2211(int par)
    {
        att = par;
    }
    public void met2212(int par)
    {
        att = par;
    }
    public void met2213(int par)
    {
        att = par;
    }
    public void met2214(int par)
    {
        att = par;
    }
    public void met2215(int par)
    {
        att = par;
    }
    public void met2216(int par)
    {
        att = par;
    }
    public void met2217(int par)
    {
        att = par;
    }
    public void met2218(int par)
    {
        att = par;
    }
    public void met2219(int par)
    {
        att = par;
    }
    public void met2220(int par)
    {
        att = par;
    }
    public void met2221(int par)
    {
        att = par;
    }
    public void met2222(int par)
    {
        att = par;
    }
    public void met2223(int par)
    {
        att = par;
    }
    public void met2224(int par)
    {
        att = par;
    }
    public void met2225(int par)
    {
        att = par;
    }
    public void met2226(int par)
    {
        att = par;
    }
    public void met2227(int par)
    {
        att = par;
    }
    public void met2228(int par)
    {
        att = par;
    }
    public void met2229(int par)
    {
        att = par;
    }
    public void met2230(int par)
    {
        att = par;
    }
    public void met2231(int par)
    {
        att = par;
    }
    public void met2232(int par)
    {
        att = par;
    }
    public void met2233(int par)
    {
        att = par;
    }
    public void met2234(int par)
    {
        att = par;
    }
    public void met2235(int par)
    {
        att = par;
    }
    public void met2236(int par)
    {
        att = par;
    }
    public void met2237(int par)
    {
        att = par;
    }
    public void met2238(int par)
    {
        att = par;
    }
    public void met2239(int par)
    {
        att = par;
    }
    public void met2240(int par)
    {
        att = par;
    }
    public void met2241(int par)
    {
        att = par;
    }
    public void met2242(int par)
    {
        att = par;
    }
    public void met2243(int par)
    {
        att = par;
    }
    public void met2244(int par)
    {
        att = par;
    }
    public void met2245(int par)
    {
        att = par;
    }
    public void met2246(int par)
    {
        att = par;
    }
    public void met2247(int par)
    {
        att = par;
    }
    public void met2248(int par)
    {
        att = par;
    }
    public void met2249(int par)
    {
        att = par;
    }
    public void met2250(int par)
    {
        att = par;
    }
    public void met2251(int par)
    {
        att = par;
    }
    public void met2252(int par)
    {
        att = par;
    }
    public void met2253(int par)
    {
        att = par;
    }
    public void met2254(int par)
    {
        att = par;
    }
    public void met2255(int par)
    {
        att = par;
    }
    public void met2256(int par)
    {
        att = par;
    }
    public void met2257(int par)
    {
        att = par;
    }
    public void met2258(int par)
    {
        att = par;
    }
    public void met2259(int par)
    {
        att = par;
    }
    public void met2260(int par)
    {
        att = par;
    }
    public void met2261(int par)
    {
        att = par;
    }
    public void met2262(int par)
    {
        att = par;
    }
    public void met2263(int par)
    {
        att = par;
    }
    public void met2264(int par)
    {
        att = par;
    }
    public void met2265(int par)
    {
        att = par;
    }
    public void met2266(int par)
    {
        att = par;
    }
    public void met2267(int par)
    {
        att = par;
    }
    public void met2268(int par)
    {
        att = par;
    }
    public void met2269(int par)
    {
        att = par;
    }
    public void met2270(int par)
    {
        att = par;
    }
    public void met2271(int par)
    {
        att = par;
    }
    public void met2272(int par)
    {
        att = par;
    }
    public void met2273(int par)
    {
        att = par;
    }
    public void met2274(int par)
    {
        att = par;
    }
    public void met2275(int par)
    {
        att = par;
    }
    public void met2276(int par)
    {
        att = par;
    }
    public void met2277(int par)
    {
        att = par;
    }
    public void met2278(int par)
    {
        att = par;
    }
    public void met2279(int par)
    {
        att = par;
    }
    public void met2280(int par)
    {
        att = par;
    }
    public void met2281(int par)
    {
        att = par;
    }
    public void met2282(int par)
    {
        att = par;
    }
    public void met2283(int par)
    {
        att = par;
    }
    public void met2284(int par)
    {
        att = par;
    }
    public void met2285(int par)
    {
        att = par;
    }
    public void met2286(int par)
    {
        att = par;
    }
    public void met2287(int par)
    {
        att = par;
    }
    public void met2288(int par)
    {
        att = par;
    }
    public void met2289(int par)
    {
        att = par;
    }
    public void met2290(int par)
    {
        att = par;
    }
    public void met2291(int par)
    {
        att = par;
    }
    public void met2292(int par)
    {
        att = par;
    }
    public void met2293(int par)
    {
        att = par;
    }
    public void met2294(int par)
    {
        att = par;
    }
    public void met2295(int par)
    {
        att = par;
    }
    public void met2296(int par)
    {
        att = par;
    }
    public void met2297(int par)
    {
        att = par;
    }
    public void met2298(int par)
    {
        att = par;
    }
    public void met2299(int par)
    {
        att = par;
    }
    /// <summary>
    /// Two Holders assigned through the same variable show reference semantics. After Holder b = a,
    /// a.met2300(14) makes b.att read 14 too, since a and b name one object.
    /// </summary>
    public void met2300(int par)
    {
        att = par;
    }
    public void met2301(int par)
    {
        att = par;
    }
    public void met2302(int par)
    {
        att = par;
    }
    public void met2303(int par)
    {
        att = par;
    }
    public void met2304(int par)
    {
        att = par;
    }
    public void met2305(int par)
    {
        att = par;
    }
    public void met2306(int par)
    {
        att = par;
    }
    public void met2307(int par)
    {
        att = par;
    }
    public void met2308(int par)
    {
        att = par;
    }
    public void met2309(int par)
    {
        att = par;
    }
    public void met2310(int par)
    {
        att = par;
    }
    public void met2311(int par)
    {
        att = par;
    }
    public void met2312(int par)
    {
        att = par;
    }
    public void met2313(int par)
    {
        att = par;
    }
    public void met2314(int par)
    {
        att = par;
    }
    public void met2315(int par)
    {
        att = par;
    }
    public void met2316(int par)
    {
        att = par;
    }
    public void met2317(int par)
    {
        att = par;
    }
    public void met2318(int par)
    {
        att = par;
    }
    public void met2319(int par)
    {
        att = par;
    }
    public void met2320(int par)
    {
        att = par;
    }
    public void met2321(int par)
    {
        att = par;
    }
    public void met2322(int par)
    {
        att = par;
    }
    public void met2323(int par)
    {
        att = par;
    }
    public void met2324(int par)
    {
        att = par;
    }
    public void met2325(int par)
    {
        att = par;
    }
    public void met2326(int par)
    {
        att = par;
    }
    public void met2327(int par)
    {
        att = par;
    }
    public void met2328(int par)
    {
        att = par;
    }
    public void met2329(int par)
    {
        att = par;
    }
    public void met2330(int par)
    {
        att = par;
    }
    public void met2331(int par)
    {
        att = par;
    }
    public void met2332(int par)
    {
        att = par;
    }
    public void met2333(int par)
    {
        att = par;
    }
    public void met2334(int par)
    {
        att = par;
    }
    public void met2335(int par)
    {
        att = par;
    }
    public void met2336(int par)
    {
        att = par;
    }
    public void met2337(int par)
    {
        att = par;
    }
    public void met2338(int par)
    {
        att = par;
    }
    public void met2339(int par)
    {
        att = par;
    }
    public void met2340(int par)
    {
        att = par;
    }
    public void met2341(int par)
    {
        att = par;
    }
    public void met2342(int par)
    {
        att = par;
    }
    public void met2343(int par)
    {
        att = par;
    }
    public void met2344(int par)
    {
        att = par;
    }
    public void met2345(int par)
    {
        att = par;
    }
    public void met2346(int par)
    {
        att = par;
    }
    public void met2347(int par)
    {
        att = par;
    }
    public void met2348(int par)
    {
        att = par;
    }
    public void met2349(int par)
    {
        att = par;
    }
    public void met2350(int par)
    {
        att = par;
    }
    public void met2351(int par)
    {
        att = par;
    }
    public void met2352(int par)
    {
        att = par;
    }
    public void met2353(int par)
    {
        att = par;
    }
    public void met2354(int par)
    {
        att = par;
    }
    public void met2355(int par)
    {
        att = par;
    }
    public void met2356(int par)
    {
        att = par;
    }
    public void met2357(int par)
    {
        att = par;
    }
    public void met2358(int par)
    {
        att = par;
    }
    public void met2359(int par)
    {
        att = par;
    }
    public void met2360(int par)
    {
        att = par;
    }
    public void met2361(int par)
    {
        att = par;
    }
    public void met2362(int par)
    {
        att = par;
    }
    public void met2363(int par)
    {
        att = par;
    }
    public void met2364(int par)
    {
        att = par;
    }
    public void met2365(int par)
    {
        att = par;
    }
    public void met2366(int par)
    {
        att = par;
    }
    public void met2367(int par)
    {
        att = par;
    }
    public void met2368(int par)
    {
        att = par;
    }
    public void met2369(int par)
    {
        att = par;
    }
    public void met2370(int par)
    {
        att = par;
    }
    public void met2371(int par)
    {
        att = par;
    }
    public void met2372(int par)
    {
        att = par;
    }
    public void met2373(int par)
    {
        att = par;
    }
    public void met2374(int par)
    {
        att = par;
    }
    public void met2375(int par)
    {
        att = par;
    }
    public void met2376(int par)
    {
        att = par;
    }
    public void met2377(int par)
    {
        att = par;
    }
    public void met2378(int par)
    {
        att = par;
    }
    public void met2379(int par)
    {
        att = par;
    }
    public void met2380(int par)
    {
        att = par;
    }
    public void met2381(int par)
    {
        att = par;
    }
    public void met2382(int par)
    {
        att = par;
    }
    public void met2383(int par)
    {
        att = par;
    }
    public void met2384(int par)
    {
        att = par;
    }
    public void met2385(int par)
    {
        att = par;
    }
    public void met2386(int par)
    {
        att = par;
    }
    public void met2387(int par)
    {
        att = par;
    }
    public void met2388(int par)
    {
        att = par;
    }
    public void met2389(int par)
    {
        att = par;
    }
    public void met2390(int par)
    {
        att = par;
    }
    public void met2391(int par)
    {
        att = par;
    }
    public void met2392(int par)
    {
        att = par;
    }
    public void met2393(int par)
    {
        att = par;
    }
    public void met2394(int par)
    {
        att = par;
    }
    public void met2395(int par)
    {
        att = par;
    }
    public void met2396(int par)
    {
        att = par;
    }
    public void met2397(int par)
    {
        att = par;
    }
    public void met2398(int par)
    {
        att = par;
    }
    public void met2399(int par)
    {
        att = par;
    }
    /// <summary>
    /// With att at 0 from construction, met2400(0) leaves nothing to distinguish this instance from
    /// a fresh one. Zero as an argument is indistinguishable from no call.
    /// </summary>
    public void met2400(int par)
    {
        att = par;
    }
    public void met2401(int par)
    {
        att = par;
    }
    public void met2402(int par)
    {
        att = par;
    }
    public void met2403(int par)
    {
        att = par;
    }
    public void met2404(int par)
    {
        att = par;
    }
    public void met2405(int par)
    {
        att = par;
    }
    public void met2406(int par)
    {
        att = par;
    }
    public void met2407(int par)
    {
        att = par;
    }
    public void met2408(int par)
    {
        att = par;
    }
    public void met2409(int par)
    {
        att = par;
    }
    public void met2410(int par)
    {
        att = par;
    }
    public void met2411(int par)
    {
        att = par;
    }
    public void met2412(int par)
    {
        att = par;
    }
    public void met2413(int par)
    {
        att = par;
    }
    public void met2414(int par)
    {
        att = par;
    }
    public void met2415(int par)
    {
        att = par;
    }
    public void met2416(int par)
    {
        att = par;
    }
    public void met2417(int par)
    {
        att = par;
    }
    public void met2418(int par)
    {
        att = par;
    }
    public void met2419(int par)
    {
        att = par;
    }
    public void met2420(int par)
    {
        att = par;
    }
    public void met2421(int par)
    {
        att = par;
    }
    public void met2422(int par)
    {
        att = par;
    }
    public void met2423(int par)
    {
        att = par;
    }
    public void met2424(int par)
    {
        att = par;
    }
    public void met2425(int par)
    {
        att = par;
    }
    public void met2426(int par)
    {
        att = par;
    }
    public void met2427(int par)
    {
        att = par;
    }
    public void met2428(int par)
    {
        att = par;
    }
    public void met2429(int par)
    {
        att = par;
    }
    public void met2430(int par)
    {
        att = par;
    }
    public void met2431(int par)
    {
        att = par;
    }
    public void met2432(int par)
    {
        att = par;
    }
    public void met2433(int par)
    {
        att = par;
    }
    public void met2434(int par)
    {
        att = par;
    }
    public void met2435(int par)
    {
        att = par;
    }
    public void met2436(int par)
    {
        att = par;
    }
    public void met2437(int par)
    {
        att = par;
    }
    public void met2438(int par)
    {
        att = par;
    }
    public void met2439(int par)
    {
        att = par;
    }
    public void met2440(int par)
    {
        att = par;
    }
    public void met2441(int par)
    {
        att = par;
    }
    public void met2442(int par)
    {
        att = par;
    }
    public void met2443(int par)
    {
        att = par;
    }
    public void met2444(int par)
    {
        att = par;
    }
    public void met2445(int par)
    {
        att = par;
    }
    public void met2446(int par)
    {
        att = par;
    }
    public void met2447(int par)
    {
        att = par;
    }
    public void met2448(int par)
    {
        att = par;
    }
    public void met2449(int par)
    {
        att = par;
    }
    public void met2450(int par)
    {
        att = par;
    }
    public void met2451(int par)
    {
        att = par;
    }
    public void met2452(int par)
    {
        att = par;
    }
    public void met2453(int par)
    {
        att = par;
    }
    public void met2454(int par)
    {
        att = par;
    }
    public void met2455(int par)
    {
        att = par;
    }
    public void met2456(int par)
    {
        att = par;
    }
    public void met2457(int par)
    {
        att = par;
    }
    public void met2458(int par)
    {
        att = par;
    }
    public void met2459(int par)
    {
        att = par;
    }
    public void met2460(int par)
    {
        att = par;
    }
    public void met2461(int par)
    {
        att = par;
    }
    public void met2462(int par)
    {
        att = par;
    }
    public void met2463(int par)
    {
        att = par;
    }
    public void met2464(int par)
    {
        att = par;
    }
    public void met2465(int par)
    {
        att = par;
    }
    public void met2466(int par)
    {
        att = par;
    }
    public void met2467(int par)
    {
        att = par;
    }
    public void met2468(int par)
    {
        att = par;
    }
    public void met2469(int par)
    {
        att = par;
    }
    public void met2470(int par)
    {
        att = par;
    }
    public void met2471(int par)
    {
        att = par;
    }
    public void met2472(int par)
    {
        att = par;
    }
    public void met2473(int par)
    {
        att = par;
    }
    public void met2474(int par)
    {
        att = par;
    }
    public void met2475(int par)
    {
        att = par;
    }
    public void met2476(int par)
    {
        att = par;
    }
    public void met2477(int par)
    {
        att = par;
    }
    public void met2478(int par)
    {
        att = par;
    }
    public void met2479(int par)
    {
        att = par;
    }
    public void met2480(int par)
    {
        att = par;
    }
    public void met2481(int par)
    {
        att = par;
    }
    public void met2482(int par)
    {
        att = par;
    }
    public void met2483(int par)
    {
        att = par;
    }
    public void met2484(int par)
    {
        att = par;
    }
    public void met2485(int par)
    {
        att = par;
    }
    public void met2486(int par)
    {
        att = par;
    }
    public void met2487(int par)
    {
        att = par;
    }
    public void met2488(int par)
    {
        att = par;
    }
    public void met2489(int par)
    {
        att = par;
    }
    public void met2490(int par)
    {
        att = par;
    }
    public void met2491(int par)
    {
        att = par;
    }
    public void met2492(int par)
    {
        att = par;
    }
    public void met2493(int par)
    {
        att = par;
    }
    public void met2494(int par)
    {
        att = par;
    }
    public void met2495(int par)
    {
        att = par;
    }
    public void met2496(int par)
    {
        att = par;
    }
    public void met2497(int par)
    {
        att = par;
    }
    public void met2498(int par)
    {
        att = par;
    }
    /// <summary>
    /// A write here followed by a write through any other numbered method is overwritten.
    /// met2499(30) then met3(31) leaves 31, whatever numbers the two methods carry.
    /// </summary>
    public void met2499(int par)
    {
        att = par;
    }
    /// <summary>
    /// Last of the numbered methods, with the same effect as the rest: the argument replaces att. A
    /// fresh Holder after met2500(77) reads 77, and noExiste still prints "No existeHolder" without
    /// showing it.
    /// </summary>
    public void met2500(int par)
    {
        att = par;
    }
}
