/*
 * Maps a parameter code string to two results. The method returns the current value of the
 * matching static PC_ field on ModuleFactory or ModuleUser, and it stores the FormParameter text
 * box tied to that code in the shared AnswerText field. Every call also sets the shared
 * SilentClick flag to true before any matching happens. Matching is one switch over exact string
 * labels. A code with no case returns an empty string and leaves AnswerText as it was. AnswerText
 * only reflects the most recent matched code, so the next matched call replaces it.
 */
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Resources;
using Microsoft.VisualBasic;
using MineTra;

namespace MineTra
{
  internal sealed partial class ModuleFormParameter
  {
    // PARAMETER LIST 
    public static object GetParameter(string name)
    {
      // Every branch assigns p, including default, so the initial null is always overwritten. The
      // method returns null only when the chosen PC_ field itself holds null. The return type is
      // object because values come from two modules and are passed back without conversion, so the
      // caller has to cast or convert to the type it expects. For example, GetParameter("P0001")
      // returns exactly what ModuleFactory.PC_P0001 held at the moment of the call.
      object p = null;
      // SilentClick is set before the switch, so it becomes true even when the code is unknown and
      // the default branch runs. It is a static shared field, so the change is visible to every
      // other member of the class that reads it. No path in this method sets it to false, and it
      // does not restore an earlier value.
      SilentClick = true;
      // C# matches a string switch by ordinal equality, so codes must match exactly: "p0001", "
      // P0001" and "P1" all fall to default. A null name matches no label and also reaches default
      // without throwing. Case labels must be distinct constants or the class will not compile, so
      // each code appears once. The order of the cases has no effect on which one matches, and
      // they are grouped by prefix rather than sorted numerically.
      switch (name)
      {
        // P0000 through P0005 read from ModuleFactory and pair with TextBox1 through TextBox6.
        // Within this group the text box number is the code's last two digits plus one, so P0003
        // goes to TextBox4. That offset changes from group to group below, so never derive a text
        // box number from a code; look up its case.
        case "P0000":
          // The static field is read at call time, so a later change to ModuleFactory.PC_P0000
          // shows up on the next call; nothing in this method caches the value.
          p = ModuleFactory.PC_P0000;
          // The two assignments in each case must stay paired. A case that set p but not
          // AnswerText would leave in AnswerText whatever the previously matched code put there,
          // and the caller would pair this value with the wrong text box.
          AnswerText = FormParameter.Default.TextBox1;
          break;
        case "P0001":
          p = ModuleFactory.PC_P0001;
          AnswerText = FormParameter.Default.TextBox2;
          break;
        case "P0002":
          p = ModuleFactory.PC_P0002;
          AnswerText = FormParameter.Default.TextBox3;
          break;
        case "P0003":
          p = ModuleFactory.PC_P0003;
          AnswerText = FormParameter.Default.TextBox4;
          break;
        case "P0004":
          p = ModuleFactory.PC_P0004;
          AnswerText = FormParameter.Default.TextBox5;
          break;
        case "P0005":
          p = ModuleFactory.PC_P0005;
          AnswerText = FormParameter.Default.TextBox6;
          break;
        // P0200 through P0221 continue the same run on ModuleFactory, from TextBox7 to TextBox28.
        // The offset here is last two digits plus seven: P0200 gives TextBox7 and P0221 gives 21 +
        // 7 = TextBox28.
        case "P0200":
          p = ModuleFactory.PC_P0200;
          AnswerText = FormParameter.Default.TextBox7;
          break;
        case "P0201":
          p = ModuleFactory.PC_P0201;
          AnswerText = FormParameter.Default.TextBox8;
          break;
        case "P0202":
          p = ModuleFactory.PC_P0202;
          AnswerText = FormParameter.Default.TextBox9;
          break;
        case "P0203":
          p = ModuleFactory.PC_P0203;
          AnswerText = FormParameter.Default.TextBox10;
          break;
        case "P0204":
          p = ModuleFactory.PC_P0204;
          AnswerText = FormParameter.Default.TextBox11;
          break;
        case "P0205":
          p = ModuleFactory.PC_P0205;
          AnswerText = FormParameter.Default.TextBox12;
          break;
        case "P0206":
          p = ModuleFactory.PC_P0206;
          AnswerText = FormParameter.Default.TextBox13;
          break;
        case "P0207":
          p = ModuleFactory.PC_P0207;
          AnswerText = FormParameter.Default.TextBox14;
          break;
        case "P0208":
          p = ModuleFactory.PC_P0208;
          AnswerText = FormParameter.Default.TextBox15;
          break;
        case "P0209":
          p = ModuleFactory.PC_P0209;
          AnswerText = FormParameter.Default.TextBox16;
          break;
        case "P0210":
          p = ModuleFactory.PC_P0210;
          AnswerText = FormParameter.Default.TextBox17;
          break;
        case "P0211":
          p = ModuleFactory.PC_P0211;
          AnswerText = FormParameter.Default.TextBox18;
          break;
        case "P0212":
          p = ModuleFactory.PC_P0212;
          AnswerText = FormParameter.Default.TextBox19;
          break;
        case "P0213":
          p = ModuleFactory.PC_P0213;
          AnswerText = FormParameter.Default.TextBox20;
          break;
        case "P0214":
          p = ModuleFactory.PC_P0214;
          AnswerText = FormParameter.Default.TextBox21;
          break;
        case "P0215":
          p = ModuleFactory.PC_P0215;
          AnswerText = FormParameter.Default.TextBox22;
          break;
        case "P0216":
          p = ModuleFactory.PC_P0216;
          AnswerText = FormParameter.Default.TextBox23;
          break;
        case "P0217":
          p = ModuleFactory.PC_P0217;
          AnswerText = FormParameter.Default.TextBox24;
          break;
        case "P0218":
          p = ModuleFactory.PC_P0218;
          AnswerText = FormParameter.Default.TextBox25;
          break;
        case "P0219":
          p = ModuleFactory.PC_P0219;
          AnswerText = FormParameter.Default.TextBox26;
          break;
        case "P0220":
          p = ModuleFactory.PC_P0220;
          AnswerText = FormParameter.Default.TextBox27;
          break;
        case "P0221":
          p = ModuleFactory.PC_P0221;
          AnswerText = FormParameter.Default.TextBox28;
          break;
        // From P0222 the text box numbering jumps. P0222 through P0247 map to TextBox124 through
        // TextBox149, so the offset is last two digits plus 102. For example, P0230 gives 30 + 102
        // = TextBox132 and P0247 gives TextBox149.
        case "P0222":
          p = ModuleFactory.PC_P0222;
          AnswerText = FormParameter.Default.TextBox124;
          break;
        case "P0223":
          p = ModuleFactory.PC_P0223;
          AnswerText = FormParameter.Default.TextBox125;
          break;
        case "P0224":
          p = ModuleFactory.PC_P0224;
          AnswerText = FormParameter.Default.TextBox126;
          break;
        case "P0225":
          p = ModuleFactory.PC_P0225;
          AnswerText = FormParameter.Default.TextBox127;
          break;
        case "P0226":
          p = ModuleFactory.PC_P0226;
          AnswerText = FormParameter.Default.TextBox128;
          break;
        case "P0227":
          p = ModuleFactory.PC_P0227;
          AnswerText = FormParameter.Default.TextBox129;
          break;
        case "P0228":
          p = ModuleFactory.PC_P0228;
          AnswerText = FormParameter.Default.TextBox130;
          break;
        case "P0229":
          p = ModuleFactory.PC_P0229;
          AnswerText = FormParameter.Default.TextBox131;
          break;
        case "P0230":
          p = ModuleFactory.PC_P0230;
          AnswerText = FormParameter.Default.TextBox132;
          break;
        case "P0231":
          p = ModuleFactory.PC_P0231;
          AnswerText = FormParameter.Default.TextBox133;
          break;
        case "P0232":
          p = ModuleFactory.PC_P0232;
          AnswerText = FormParameter.Default.TextBox134;
          break;
        case "P0233":
          p = ModuleFactory.PC_P0233;
          AnswerText = FormParameter.Default.TextBox135;
          break;
        case "P0234":
          p = ModuleFactory.PC_P0234;
          AnswerText = FormParameter.Default.TextBox136;
          break;
        case "P0235":
          p = ModuleFactory.PC_P0235;
          AnswerText = FormParameter.Default.TextBox137;
          break;
        case "P0236":
          p = ModuleFactory.PC_P0236;
          AnswerText = FormParameter.Default.TextBox138;
          break;
        case "P0237":
          p = ModuleFactory.PC_P0237;
          AnswerText = FormParameter.Default.TextBox139;
          break;
        case "P0238":
          p = ModuleFactory.PC_P0238;
          AnswerText = FormParameter.Default.TextBox140;
          break;
        case "P0239":
          p = ModuleFactory.PC_P0239;
          AnswerText = FormParameter.Default.TextBox141;
          break;
        case "P0240":
          p = ModuleFactory.PC_P0240;
          AnswerText = FormParameter.Default.TextBox142;
          break;
        case "P0241":
          p = ModuleFactory.PC_P0241;
          AnswerText = FormParameter.Default.TextBox143;
          break;
        case "P0242":
          p = ModuleFactory.PC_P0242;
          AnswerText = FormParameter.Default.TextBox144;
          break;
        case "P0243":
          p = ModuleFactory.PC_P0243;
          AnswerText = FormParameter.Default.TextBox145;
          break;
        case "P0244":
          p = ModuleFactory.PC_P0244;
          AnswerText = FormParameter.Default.TextBox146;
          break;
        case "P0245":
          p = ModuleFactory.PC_P0245;
          AnswerText = FormParameter.Default.TextBox147;
          break;
        case "P0246":
          p = ModuleFactory.PC_P0246;
          AnswerText = FormParameter.Default.TextBox148;
          break;
        case "P0247":
          p = ModuleFactory.PC_P0247;
          AnswerText = FormParameter.Default.TextBox149;
          break;
        // P0248 and P0249 jump again, to TextBox253 and TextBox254. The P02 group therefore spans
        // three separate ranges of text boxes: 7 to 28, 124 to 149, and 253 to 254.
        case "P0248":
          p = ModuleFactory.PC_P0248;
          AnswerText = FormParameter.Default.TextBox253;
          break;
        case "P0249":
          p = ModuleFactory.PC_P0249;
          AnswerText = FormParameter.Default.TextBox254;
          break;
        // P0400 through P0423, still from ModuleFactory, pair with TextBox29 through TextBox52.
        // The offset is last two digits plus 29, so P0410 gives TextBox39. All 24 codes are
        // consecutive with no gaps and match 24 consecutive text boxes, picking up right after
        // P0221's TextBox28.
        case "P0400":
          p = ModuleFactory.PC_P0400;
          AnswerText = FormParameter.Default.TextBox29;
          break;
        case "P0401":
          p = ModuleFactory.PC_P0401;
          AnswerText = FormParameter.Default.TextBox30;
          break;
        case "P0402":
          p = ModuleFactory.PC_P0402;
          AnswerText = FormParameter.Default.TextBox31;
          break;
        case "P0403":
          p = ModuleFactory.PC_P0403;
          AnswerText = FormParameter.Default.TextBox32;
          break;
        case "P0404":
          p = ModuleFactory.PC_P0404;
          AnswerText = FormParameter.Default.TextBox33;
          break;
        case "P0405":
          p = ModuleFactory.PC_P0405;
          AnswerText = FormParameter.Default.TextBox34;
          break;
        case "P0406":
          p = ModuleFactory.PC_P0406;
          AnswerText = FormParameter.Default.TextBox35;
          break;
        case "P0407":
          p = ModuleFactory.PC_P0407;
          AnswerText = FormParameter.Default.TextBox36;
          break;
        case "P0408":
          p = ModuleFactory.PC_P0408;
          AnswerText = FormParameter.Default.TextBox37;
          break;
        case "P0409":
          p = ModuleFactory.PC_P0409;
          AnswerText = FormParameter.Default.TextBox38;
          break;
        case "P0410":
          p = ModuleFactory.PC_P0410;
          AnswerText = FormParameter.Default.TextBox39;
          break;
        case "P0411":
          p = ModuleFactory.PC_P0411;
          AnswerText = FormParameter.Default.TextBox40;
          break;
        case "P0412":
          p = ModuleFactory.PC_P0412;
          AnswerText = FormParameter.Default.TextBox41;
          break;
        case "P0413":
          p = ModuleFactory.PC_P0413;
          AnswerText = FormParameter.Default.TextBox42;
          break;
        case "P0414":
          p = ModuleFactory.PC_P0414;
          AnswerText = FormParameter.Default.TextBox43;
          break;
        case "P0415":
          p = ModuleFactory.PC_P0415;
          AnswerText = FormParameter.Default.TextBox44;
          break;
        case "P0416":
          p = ModuleFactory.PC_P0416;
          AnswerText = FormParameter.Default.TextBox45;
          break;
        case "P0417":
          p = ModuleFactory.PC_P0417;
          AnswerText = FormParameter.Default.TextBox46;
          break;
        case "P0418":
          p = ModuleFactory.PC_P0418;
          AnswerText = FormParameter.Default.TextBox47;
          break;
        case "P0419":
          p = ModuleFactory.PC_P0419;
          AnswerText = FormParameter.Default.TextBox48;
          break;
        case "P0420":
          p = ModuleFactory.PC_P0420;
          AnswerText = FormParameter.Default.TextBox49;
          break;
        case "P0421":
          p = ModuleFactory.PC_P0421;
          AnswerText = FormParameter.Default.TextBox50;
          break;
        case "P0422":
          p = ModuleFactory.PC_P0422;
          AnswerText = FormParameter.Default.TextBox51;
          break;
        case "P0423":
          p = ModuleFactory.PC_P0423;
          AnswerText = FormParameter.Default.TextBox52;
          break;
        // P0600 through P0604 use TextBox233 through TextBox237, an offset of last two digits plus
        // 233. This is the last ModuleFactory group before the switch turns to ModuleUser codes.
        case "P0600":
          p = ModuleFactory.PC_P0600;
          AnswerText = FormParameter.Default.TextBox233;
          break;
        case "P0601":
          p = ModuleFactory.PC_P0601;
          AnswerText = FormParameter.Default.TextBox234;
          break;
        case "P0602":
          p = ModuleFactory.PC_P0602;
          AnswerText = FormParameter.Default.TextBox235;
          break;
        case "P0603":
          p = ModuleFactory.PC_P0603;
          AnswerText = FormParameter.Default.TextBox236;
          break;
        case "P0604":
          p = ModuleFactory.PC_P0604;
          AnswerText = FormParameter.Default.TextBox237;
          break;
        // P0605 breaks that run and maps to TextBox256, not TextBox238. Several groups end the
        // same way, with a last code pointing into the 250s: P0108 to 255, P0307 to 251, P0527 to
        // 252, and P8116 to 257.
        case "P0605":
          p = ModuleFactory.PC_P0605;
          AnswerText = FormParameter.Default.TextBox256;
          break;
        // From here the value source changes to ModuleUser. The P01, P03, P05, P10, P11, P19, P20,
        // P21, P29 and P81 codes read ModuleUser. P00, P02, P04, P06 and every P9 code read
        // ModuleFactory. Nothing in the switch picks the module from the prefix, so a new case
        // must name the correct module itself. P0100 through P0107 map to TextBox53 through
        // TextBox60, an offset of last two digits plus 53.
        case "P0100":
          p = ModuleUser.PC_P0100;
          AnswerText = FormParameter.Default.TextBox53;
          break;
        case "P0101":
          p = ModuleUser.PC_P0101;
          AnswerText = FormParameter.Default.TextBox54;
          break;
        case "P0102":
          p = ModuleUser.PC_P0102;
          AnswerText = FormParameter.Default.TextBox55;
          break;
        case "P0103":
          p = ModuleUser.PC_P0103;
          AnswerText = FormParameter.Default.TextBox56;
          break;
        case "P0104":
          p = ModuleUser.PC_P0104;
          AnswerText = FormParameter.Default.TextBox57;
          break;
        case "P0105":
          p = ModuleUser.PC_P0105;
          AnswerText = FormParameter.Default.TextBox58;
          break;
        case "P0106":
          p = ModuleUser.PC_P0106;
          AnswerText = FormParameter.Default.TextBox59;
          break;
        case "P0107":
          p = ModuleUser.PC_P0107;
          AnswerText = FormParameter.Default.TextBox60;
          break;
        // P0108 maps to TextBox255 instead of continuing to TextBox61, because TextBox61 is taken
        // by P0300 just below.
        case "P0108":
          p = ModuleUser.PC_P0108;
          AnswerText = FormParameter.Default.TextBox255;
          break;
        // P0300 through P0305 pair with TextBox61 through TextBox66, an offset of last two digits
        // plus 61. For example, P0304 gives TextBox65.
        case "P0300":
          p = ModuleUser.PC_P0300;
          AnswerText = FormParameter.Default.TextBox61;
          break;
        case "P0301":
          p = ModuleUser.PC_P0301;
          AnswerText = FormParameter.Default.TextBox62;
          break;
        case "P0302":
          p = ModuleUser.PC_P0302;
          AnswerText = FormParameter.Default.TextBox63;
          break;
        case "P0303":
          p = ModuleUser.PC_P0303;
          AnswerText = FormParameter.Default.TextBox64;
          break;
        case "P0304":
          p = ModuleUser.PC_P0304;
          AnswerText = FormParameter.Default.TextBox65;
          break;
        case "P0305":
          p = ModuleUser.PC_P0305;
          AnswerText = FormParameter.Default.TextBox66;
          break;
        // P0306 to P0309 leave that run: P0306 goes to TextBox165, P0307 to TextBox251, and P0308
        // and P0309 to TextBox159 and TextBox160. Here the text box numbers neither rise with the
        // code nor follow on from TextBox66, so each case has to be checked by its own label.
        case "P0306":
          p = ModuleUser.PC_P0306;
          AnswerText = FormParameter.Default.TextBox165;
          break;
        case "P0307":
          p = ModuleUser.PC_P0307;
          AnswerText = FormParameter.Default.TextBox251;
          break;
        case "P0308":
          p = ModuleUser.PC_P0308;
          AnswerText = FormParameter.Default.TextBox159;
          break;
        case "P0309":
          p = ModuleUser.PC_P0309;
          AnswerText = FormParameter.Default.TextBox160;
          break;
        // P0500 through P0521 map to TextBox69 through TextBox90, an offset of last two digits
        // plus 69, so P0515 gives TextBox84. TextBox67 and TextBox68 lie between this run and the
        // P03 one. TextBox68 is used by P1006 further down, and TextBox67 is not referenced
        // anywhere in this method.
        case "P0500":
          p = ModuleUser.PC_P0500;
          AnswerText = FormParameter.Default.TextBox69;
          break;
        case "P0501":
          p = ModuleUser.PC_P0501;
          AnswerText = FormParameter.Default.TextBox70;
          break;
        case "P0502":
          p = ModuleUser.PC_P0502;
          AnswerText = FormParameter.Default.TextBox71;
          break;
        case "P0503":
          p = ModuleUser.PC_P0503;
          AnswerText = FormParameter.Default.TextBox72;
          break;
        case "P0504":
          p = ModuleUser.PC_P0504;
          AnswerText = FormParameter.Default.TextBox73;
          break;
        case "P0505":
          p = ModuleUser.PC_P0505;
          AnswerText = FormParameter.Default.TextBox74;
          break;
        case "P0506":
          p = ModuleUser.PC_P0506;
          AnswerText = FormParameter.Default.TextBox75;
          break;
        case "P0507":
          p = ModuleUser.PC_P0507;
          AnswerText = FormParameter.Default.TextBox76;
          break;
        case "P0508":
          p = ModuleUser.PC_P0508;
          AnswerText = FormParameter.Default.TextBox77;
          break;
        case "P0509":
          p = ModuleUser.PC_P0509;
          AnswerText = FormParameter.Default.TextBox78;
          break;
        case "P0510":
          p = ModuleUser.PC_P0510;
          AnswerText = FormParameter.Default.TextBox79;
          break;
        case "P0511":
          p = ModuleUser.PC_P0511;
          AnswerText = FormParameter.Default.TextBox80;
          break;
        case "P0512":
          p = ModuleUser.PC_P0512;
          AnswerText = FormParameter.Default.TextBox81;
          break;
        case "P0513":
          p = ModuleUser.PC_P0513;
          AnswerText = FormParameter.Default.TextBox82;
          break;
        case "P0514":
          p = ModuleUser.PC_P0514;
          AnswerText = FormParameter.Default.TextBox83;
          break;
        case "P0515":
          p = ModuleUser.PC_P0515;
          AnswerText = FormParameter.Default.TextBox84;
          break;
        case "P0516":
          p = ModuleUser.PC_P0516;
          AnswerText = FormParameter.Default.TextBox85;
          break;
        case "P0517":
          p = ModuleUser.PC_P0517;
          AnswerText = FormParameter.Default.TextBox86;
          break;
        case "P0518":
          p = ModuleUser.PC_P0518;
          AnswerText = FormParameter.Default.TextBox87;
          break;
        case "P0519":
          p = ModuleUser.PC_P0519;
          AnswerText = FormParameter.Default.TextBox88;
          break;
        case "P0520":
          p = ModuleUser.PC_P0520;
          AnswerText = FormParameter.Default.TextBox89;
          break;
        case "P0521":
          p = ModuleUser.PC_P0521;
          AnswerText = FormParameter.Default.TextBox90;
          break;
        // P0522 to P0524 jump to TextBox121 through TextBox123. P0525 and P0526 go to TextBox166
        // and TextBox167, and P0527 to TextBox252. The P05 group therefore spreads over four
        // separate ranges of text boxes.
        case "P0522":
          p = ModuleUser.PC_P0522;
          AnswerText = FormParameter.Default.TextBox121;
          break;
        case "P0523":
          p = ModuleUser.PC_P0523;
          AnswerText = FormParameter.Default.TextBox122;
          break;
        case "P0524":
          p = ModuleUser.PC_P0524;
          AnswerText = FormParameter.Default.TextBox123;
          break;
        case "P0525":
          p = ModuleUser.PC_P0525;
          AnswerText = FormParameter.Default.TextBox166;
          break;
        case "P0526":
          p = ModuleUser.PC_P0526;
          AnswerText = FormParameter.Default.TextBox167;
          break;
        case "P0527":
          p = ModuleUser.PC_P0527;
          AnswerText = FormParameter.Default.TextBox252;
          break;
        // P1000 through P1003 pair with TextBox91 through TextBox94, continuing just after P0521's
        // TextBox90. The P1002_COPY case sits between P1002 and P1003 in the source, but that
        // position has no effect on matching.
        case "P1000":
          p = ModuleUser.PC_P1000;
          AnswerText = FormParameter.Default.TextBox91;
          break;
        case "P1001":
          p = ModuleUser.PC_P1001;
          AnswerText = FormParameter.Default.TextBox92;
          break;
        case "P1002":
          p = ModuleUser.PC_P1002;
          AnswerText = FormParameter.Default.TextBox93;
          break;
        // P1002_COPY is the only suffixed code in the P10 group. It reads its own field,
        // ModuleUser.PC_P1002_COPY, not PC_P1002. It points AnswerText at TextBoxDummy, which
        // P2002_COPY also uses, so after either call AnswerText alone does not show which of the
        // two codes was read.
        case "P1002_COPY":
          p = ModuleUser.PC_P1002_COPY;
          AnswerText = FormParameter.Default.TextBoxDummy;
          break;
        case "P1003":
          p = ModuleUser.PC_P1003;
          AnswerText = FormParameter.Default.TextBox94;
          break;
        // P1004 and P1005 use TextBox150 and TextBox151. The rest of the group scatters: P1006
        // takes TextBox68, and P1007 and P1008 take TextBox154 and TextBox155.
        case "P1004":
          p = ModuleUser.PC_P1004;
          AnswerText = FormParameter.Default.TextBox150;
          break;
        case "P1005":
          p = ModuleUser.PC_P1005;
          AnswerText = FormParameter.Default.TextBox151;
          break;
        case "P1006":
          p = ModuleUser.PC_P1006;
          AnswerText = FormParameter.Default.TextBox68;
          break;
        case "P1007":
          p = ModuleUser.PC_P1007;
          AnswerText = FormParameter.Default.TextBox154;
          break;
        case "P1008":
          p = ModuleUser.PC_P1008;
          AnswerText = FormParameter.Default.TextBox155;
          break;
        // P1100 through P1110 map to TextBox95 through TextBox105, an offset of last two digits
        // plus 95, continuing directly after P1003's TextBox94. For example, P1107 gives
        // TextBox102.
        case "P1100":
          p = ModuleUser.PC_P1100;
          AnswerText = FormParameter.Default.TextBox95;
          break;
        case "P1101":
          p = ModuleUser.PC_P1101;
          AnswerText = FormParameter.Default.TextBox96;
          break;
        case "P1102":
          p = ModuleUser.PC_P1102;
          AnswerText = FormParameter.Default.TextBox97;
          break;
        case "P1103":
          p = ModuleUser.PC_P1103;
          AnswerText = FormParameter.Default.TextBox98;
          break;
        case "P1104":
          p = ModuleUser.PC_P1104;
          AnswerText = FormParameter.Default.TextBox99;
          break;
        case "P1105":
          p = ModuleUser.PC_P1105;
          AnswerText = FormParameter.Default.TextBox100;
          break;
        case "P1106":
          p = ModuleUser.PC_P1106;
          AnswerText = FormParameter.Default.TextBox101;
          break;
        case "P1107":
          p = ModuleUser.PC_P1107;
          AnswerText = FormParameter.Default.TextBox102;
          break;
        case "P1108":
          p = ModuleUser.PC_P1108;
          AnswerText = FormParameter.Default.TextBox103;
          break;
        case "P1109":
          p = ModuleUser.PC_P1109;
          AnswerText = FormParameter.Default.TextBox104;
          break;
        case "P1110":
          p = ModuleUser.PC_P1110;
          AnswerText = FormParameter.Default.TextBox105;
          break;
        // P1900 through P1903 each have their own text box, TextBox241 to TextBox244, an offset of
        // last two digits plus 241.
        case "P1900":
          p = ModuleUser.PC_P1900;
          AnswerText = FormParameter.Default.TextBox241;
          break;
        case "P1901":
          p = ModuleUser.PC_P1901;
          AnswerText = FormParameter.Default.TextBox242;
          break;
        case "P1902":
          p = ModuleUser.PC_P1902;
          AnswerText = FormParameter.Default.TextBox243;
          break;
        case "P1903":
          p = ModuleUser.PC_P1903;
          AnswerText = FormParameter.Default.TextBox244;
          break;
        // From P1904 to P1953, fifty codes all point AnswerText at the single
        // TextBoxTabel_1_Answer, while each still returns its own ModuleUser field. After any of
        // these calls AnswerText holds the same object, so it cannot tell the fifty codes apart.
        // Code that needs to know which one was read must keep the name it passed in. For example,
        // GetParameter("P1920") returns PC_P1920 and GetParameter("P1930") returns PC_P1930, yet
        // both leave AnswerText identical.
        case "P1904":
          p = ModuleUser.PC_P1904;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1905":
          p = ModuleUser.PC_P1905;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1906":
          p = ModuleUser.PC_P1906;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1907":
          p = ModuleUser.PC_P1907;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1908":
          p = ModuleUser.PC_P1908;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1909":
          p = ModuleUser.PC_P1909;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1910":
          p = ModuleUser.PC_P1910;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1911":
          p = ModuleUser.PC_P1911;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1912":
          p = ModuleUser.PC_P1912;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1913":
          p = ModuleUser.PC_P1913;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1914":
          p = ModuleUser.PC_P1914;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1915":
          p = ModuleUser.PC_P1915;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1916":
          p = ModuleUser.PC_P1916;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1917":
          p = ModuleUser.PC_P1917;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1918":
          p = ModuleUser.PC_P1918;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1919":
          p = ModuleUser.PC_P1919;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1920":
          p = ModuleUser.PC_P1920;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1921":
          p = ModuleUser.PC_P1921;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1922":
          p = ModuleUser.PC_P1922;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1923":
          p = ModuleUser.PC_P1923;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1924":
          p = ModuleUser.PC_P1924;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1925":
          p = ModuleUser.PC_P1925;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1926":
          p = ModuleUser.PC_P1926;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1927":
          p = ModuleUser.PC_P1927;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1928":
          p = ModuleUser.PC_P1928;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1929":
          p = ModuleUser.PC_P1929;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1930":
          p = ModuleUser.PC_P1930;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1931":
          p = ModuleUser.PC_P1931;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1932":
          p = ModuleUser.PC_P1932;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1933":
          p = ModuleUser.PC_P1933;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1934":
          p = ModuleUser.PC_P1934;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1935":
          p = ModuleUser.PC_P1935;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1936":
          p = ModuleUser.PC_P1936;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1937":
          p = ModuleUser.PC_P1937;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1938":
          p = ModuleUser.PC_P1938;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1939":
          p = ModuleUser.PC_P1939;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1940":
          p = ModuleUser.PC_P1940;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1941":
          p = ModuleUser.PC_P1941;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1942":
          p = ModuleUser.PC_P1942;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1943":
          p = ModuleUser.PC_P1943;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1944":
          p = ModuleUser.PC_P1944;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1945":
          p = ModuleUser.PC_P1945;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1946":
          p = ModuleUser.PC_P1946;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1947":
          p = ModuleUser.PC_P1947;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1948":
          p = ModuleUser.PC_P1948;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1949":
          p = ModuleUser.PC_P1949;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1950":
          p = ModuleUser.PC_P1950;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1951":
          p = ModuleUser.PC_P1951;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1952":
          p = ModuleUser.PC_P1952;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        case "P1953":
          p = ModuleUser.PC_P1953;
          AnswerText = FormParameter.Default.TextBoxTabel_1_Answer;
          break;
        // The P20 and P21 groups follow the shape of P10 and P11. P2000 through P2003 use
        // TextBox106 through TextBox109, with P2002_COPY placed between P2002 and P2003.
        case "P2000":
          p = ModuleUser.PC_P2000;
          AnswerText = FormParameter.Default.TextBox106;
          break;
        case "P2001":
          p = ModuleUser.PC_P2001;
          AnswerText = FormParameter.Default.TextBox107;
          break;
        case "P2002":
          p = ModuleUser.PC_P2002;
          AnswerText = FormParameter.Default.TextBox108;
          break;
        // Like P1002_COPY, this case reads a separate field, ModuleUser.PC_P2002_COPY, and also
        // sets AnswerText to TextBoxDummy. That text box is therefore shared by one code in the
        // P10 group and one in the P20 group.
        case "P2002_COPY":
          p = ModuleUser.PC_P2002_COPY;
          AnswerText = FormParameter.Default.TextBoxDummy;
          break;
        case "P2003":
          p = ModuleUser.PC_P2003;
          AnswerText = FormParameter.Default.TextBox109;
          break;
        // P2004 and P2005 take TextBox152 and TextBox153, and P2006 through P2008 take TextBox156
        // through TextBox158. TextBox150 to TextBox158 are thus split between the P10 and P20
        // groups in alternating pairs: 150 and 151 to P10, 152 and 153 to P20, 154 and 155 to P10,
        // then 156 to 158 to P20.
        case "P2004":
          p = ModuleUser.PC_P2004;
          AnswerText = FormParameter.Default.TextBox152;
          break;
        case "P2005":
          p = ModuleUser.PC_P2005;
          AnswerText = FormParameter.Default.TextBox153;
          break;
        case "P2006":
          p = ModuleUser.PC_P2006;
          AnswerText = FormParameter.Default.TextBox156;
          break;
        case "P2007":
          p = ModuleUser.PC_P2007;
          AnswerText = FormParameter.Default.TextBox157;
          break;
        case "P2008":
          p = ModuleUser.PC_P2008;
          AnswerText = FormParameter.Default.TextBox158;
          break;
        // P2100 through P2110 use TextBox110 through TextBox120, an offset of last two digits plus
        // 110. This is the same eleven-code span as P1100 through P1110, and it begins right after
        // P2003's TextBox109.
        case "P2100":
          p = ModuleUser.PC_P2100;
          AnswerText = FormParameter.Default.TextBox110;
          break;
        case "P2101":
          p = ModuleUser.PC_P2101;
          AnswerText = FormParameter.Default.TextBox111;
          break;
        case "P2102":
          p = ModuleUser.PC_P2102;
          AnswerText = FormParameter.Default.TextBox112;
          break;
        case "P2103":
          p = ModuleUser.PC_P2103;
          AnswerText = FormParameter.Default.TextBox113;
          break;
        case "P2104":
          p = ModuleUser.PC_P2104;
          AnswerText = FormParameter.Default.TextBox114;
          break;
        case "P2105":
          p = ModuleUser.PC_P2105;
          AnswerText = FormParameter.Default.TextBox115;
          break;
        case "P2106":
          p = ModuleUser.PC_P2106;
          AnswerText = FormParameter.Default.TextBox116;
          break;
        case "P2107":
          p = ModuleUser.PC_P2107;
          AnswerText = FormParameter.Default.TextBox117;
          break;
        case "P2108":
          p = ModuleUser.PC_P2108;
          AnswerText = FormParameter.Default.TextBox118;
          break;
        case "P2109":
          p = ModuleUser.PC_P2109;
          AnswerText = FormParameter.Default.TextBox119;
          break;
        case "P2110":
          p = ModuleUser.PC_P2110;
          AnswerText = FormParameter.Default.TextBox120;
          break;
        // P2900 through P2903 use TextBox245 through TextBox248, following on from the TextBox241
        // to TextBox244 used by P1900 through P1903.
        case "P2900":
          p = ModuleUser.PC_P2900;
          AnswerText = FormParameter.Default.TextBox245;
          break;
        case "P2901":
          p = ModuleUser.PC_P2901;
          AnswerText = FormParameter.Default.TextBox246;
          break;
        case "P2902":
          p = ModuleUser.PC_P2902;
          AnswerText = FormParameter.Default.TextBox247;
          break;
        case "P2903":
          p = ModuleUser.PC_P2903;
          AnswerText = FormParameter.Default.TextBox248;
          break;
        // P2904 through P2953 repeat the shared pattern of the P19 block: fifty codes, each
        // returning its own ModuleUser field, all setting AnswerText to TextBoxTabel_2_Answer. A
        // P19 code and a P29 code leave different objects in AnswerText, but two codes from the
        // same block leave the same one.
        case "P2904":
          p = ModuleUser.PC_P2904;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2905":
          p = ModuleUser.PC_P2905;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2906":
          p = ModuleUser.PC_P2906;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2907":
          p = ModuleUser.PC_P2907;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2908":
          p = ModuleUser.PC_P2908;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2909":
          p = ModuleUser.PC_P2909;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2910":
          p = ModuleUser.PC_P2910;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2911":
          p = ModuleUser.PC_P2911;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2912":
          p = ModuleUser.PC_P2912;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2913":
          p = ModuleUser.PC_P2913;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2914":
          p = ModuleUser.PC_P2914;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2915":
          p = ModuleUser.PC_P2915;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2916":
          p = ModuleUser.PC_P2916;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2917":
          p = ModuleUser.PC_P2917;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2918":
          p = ModuleUser.PC_P2918;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2919":
          p = ModuleUser.PC_P2919;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2920":
          p = ModuleUser.PC_P2920;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2921":
          p = ModuleUser.PC_P2921;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2922":
          p = ModuleUser.PC_P2922;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2923":
          p = ModuleUser.PC_P2923;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2924":
          p = ModuleUser.PC_P2924;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2925":
          p = ModuleUser.PC_P2925;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2926":
          p = ModuleUser.PC_P2926;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2927":
          p = ModuleUser.PC_P2927;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2928":
          p = ModuleUser.PC_P2928;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2929":
          p = ModuleUser.PC_P2929;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2930":
          p = ModuleUser.PC_P2930;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2931":
          p = ModuleUser.PC_P2931;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2932":
          p = ModuleUser.PC_P2932;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2933":
          p = ModuleUser.PC_P2933;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2934":
          p = ModuleUser.PC_P2934;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2935":
          p = ModuleUser.PC_P2935;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2936":
          p = ModuleUser.PC_P2936;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2937":
          p = ModuleUser.PC_P2937;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2938":
          p = ModuleUser.PC_P2938;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2939":
          p = ModuleUser.PC_P2939;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2940":
          p = ModuleUser.PC_P2940;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2941":
          p = ModuleUser.PC_P2941;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2942":
          p = ModuleUser.PC_P2942;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2943":
          p = ModuleUser.PC_P2943;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2944":
          p = ModuleUser.PC_P2944;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2945":
          p = ModuleUser.PC_P2945;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2946":
          p = ModuleUser.PC_P2946;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2947":
          p = ModuleUser.PC_P2947;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2948":
          p = ModuleUser.PC_P2948;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2949":
          p = ModuleUser.PC_P2949;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2950":
          p = ModuleUser.PC_P2950;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2951":
          p = ModuleUser.PC_P2951;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2952":
          p = ModuleUser.PC_P2952;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        case "P2953":
          p = ModuleUser.PC_P2953;
          AnswerText = FormParameter.Default.TextBoxTabel_2_Answer;
          break;
        // P8100 through P8115 map to TextBox217 through TextBox232, an offset of last two digits
        // plus 217, so P8110 gives TextBox227. These are the last codes read from ModuleUser.
        case "P8100":
          p = ModuleUser.PC_P8100;
          AnswerText = FormParameter.Default.TextBox217;
          break;
        case "P8101":
          p = ModuleUser.PC_P8101;
          AnswerText = FormParameter.Default.TextBox218;
          break;
        case "P8102":
          p = ModuleUser.PC_P8102;
          AnswerText = FormParameter.Default.TextBox219;
          break;
        case "P8103":
          p = ModuleUser.PC_P8103;
          AnswerText = FormParameter.Default.TextBox220;
          break;
        case "P8104":
          p = ModuleUser.PC_P8104;
          AnswerText = FormParameter.Default.TextBox221;
          break;
        case "P8105":
          p = ModuleUser.PC_P8105;
          AnswerText = FormParameter.Default.TextBox222;
          break;
        case "P8106":
          p = ModuleUser.PC_P8106;
          AnswerText = FormParameter.Default.TextBox223;
          break;
        case "P8107":
          p = ModuleUser.PC_P8107;
          AnswerText = FormParameter.Default.TextBox224;
          break;
        case "P8108":
          p = ModuleUser.PC_P8108;
          AnswerText = FormParameter.Default.TextBox225;
          break;
        case "P8109":
          p = ModuleUser.PC_P8109;
          AnswerText = FormParameter.Default.TextBox226;
          break;
        case "P8110":
          p = ModuleUser.PC_P8110;
          AnswerText = FormParameter.Default.TextBox227;
          break;
        case "P8111":
          p = ModuleUser.PC_P8111;
          AnswerText = FormParameter.Default.TextBox228;
          break;
        case "P8112":
          p = ModuleUser.PC_P8112;
          AnswerText = FormParameter.Default.TextBox229;
          break;
        case "P8113":
          p = ModuleUser.PC_P8113;
          AnswerText = FormParameter.Default.TextBox230;
          break;
        case "P8114":
          p = ModuleUser.PC_P8114;
          AnswerText = FormParameter.Default.TextBox231;
          break;
        case "P8115":
          p = ModuleUser.PC_P8115;
          AnswerText = FormParameter.Default.TextBox232;
          break;
        // P8116 leaves the run and takes TextBox257 rather than TextBox233, which P0600 already
        // uses.
        case "P8116":
          p = ModuleUser.PC_P8116;
          AnswerText = FormParameter.Default.TextBox257;
          break;
        // From P9001 to the end, values come from ModuleFactory again. The P9 codes are sparse:
        // only P9001 in P90, P9101 to P9106, P9201 to P9206, and a single code each in P93, P94
        // and P95. A code such as P9002 or P9107 has no case and returns an empty string.
        case "P9001":
          p = ModuleFactory.PC_P9001;
          AnswerText = FormParameter.Default.TextBox168;
          break;
        // P9101 through P9106 map to TextBox172 through TextBox177. The numbers skip between
        // subgroups, from TextBox168 for P9001 to TextBox172 here, so counting one box per code
        // across subgroups gives wrong numbers.
        case "P9101":
          p = ModuleFactory.PC_P9101;
          AnswerText = FormParameter.Default.TextBox172;
          break;
        case "P9102":
          p = ModuleFactory.PC_P9102;
          AnswerText = FormParameter.Default.TextBox173;
          break;
        case "P9103":
          p = ModuleFactory.PC_P9103;
          AnswerText = FormParameter.Default.TextBox174;
          break;
        case "P9104":
          p = ModuleFactory.PC_P9104;
          AnswerText = FormParameter.Default.TextBox175;
          break;
        case "P9105":
          p = ModuleFactory.PC_P9105;
          AnswerText = FormParameter.Default.TextBox176;
          break;
        case "P9106":
          p = ModuleFactory.PC_P9106;
          AnswerText = FormParameter.Default.TextBox177;
          break;
        // P9201 through P9206 use TextBox179 through TextBox184. Each of the single codes that
        // follow skips one number: P9301 goes to TextBox186, P9401 to TextBox188, and P9501 to
        // TextBox190.
        case "P9201":
          p = ModuleFactory.PC_P9201;
          AnswerText = FormParameter.Default.TextBox179;
          break;
        case "P9202":
          p = ModuleFactory.PC_P9202;
          AnswerText = FormParameter.Default.TextBox180;
          break;
        case "P9203":
          p = ModuleFactory.PC_P9203;
          AnswerText = FormParameter.Default.TextBox181;
          break;
        case "P9204":
          p = ModuleFactory.PC_P9204;
          AnswerText = FormParameter.Default.TextBox182;
          break;
        case "P9205":
          p = ModuleFactory.PC_P9205;
          AnswerText = FormParameter.Default.TextBox183;
          break;
        case "P9206":
          p = ModuleFactory.PC_P9206;
          AnswerText = FormParameter.Default.TextBox184;
          break;
        case "P9301":
          p = ModuleFactory.PC_P9301;
          AnswerText = FormParameter.Default.TextBox186;
          break;
        case "P9401":
          p = ModuleFactory.PC_P9401;
          AnswerText = FormParameter.Default.TextBox188;
          break;
        case "P9501":
          p = ModuleFactory.PC_P9501;
          AnswerText = FormParameter.Default.TextBox190;
          break;
        // P9601 through P9607 map to TextBox192 through TextBox198. P9651 through P9654 continue
        // straight on with TextBox199 through TextBox202.
        case "P9601":
          p = ModuleFactory.PC_P9601;
          AnswerText = FormParameter.Default.TextBox192;
          break;
        case "P9602":
          p = ModuleFactory.PC_P9602;
          AnswerText = FormParameter.Default.TextBox193;
          break;
        case "P9603":
          p = ModuleFactory.PC_P9603;
          AnswerText = FormParameter.Default.TextBox194;
          break;
        case "P9604":
          p = ModuleFactory.PC_P9604;
          AnswerText = FormParameter.Default.TextBox195;
          break;
        case "P9605":
          p = ModuleFactory.PC_P9605;
          AnswerText = FormParameter.Default.TextBox196;
          break;
        case "P9606":
          p = ModuleFactory.PC_P9606;
          AnswerText = FormParameter.Default.TextBox197;
          break;
        case "P9607":
          p = ModuleFactory.PC_P9607;
          AnswerText = FormParameter.Default.TextBox198;
          break;
        case "P9651":
          p = ModuleFactory.PC_P9651;
          AnswerText = FormParameter.Default.TextBox199;
          break;
        case "P9652":
          p = ModuleFactory.PC_P9652;
          AnswerText = FormParameter.Default.TextBox200;
          break;
        case "P9653":
          p = ModuleFactory.PC_P9653;
          AnswerText = FormParameter.Default.TextBox201;
          break;
        case "P9654":
          p = ModuleFactory.PC_P9654;
          AnswerText = FormParameter.Default.TextBox202;
          break;
        // P9655 is the one code in its run whose text box is named rather than numbered,
        // TextBoxApplicationIPM. The numbered sequence resumes with P9701 at TextBox204, and
        // TextBox203 is not referenced.
        case "P9655":
          p = ModuleFactory.PC_P9655;
          AnswerText = FormParameter.Default.TextBoxApplicationIPM;
          break;
        // P9701 through P9707 take TextBox204 through TextBox210, and P9751 through P9754 take
        // TextBox211 through TextBox214. This is the P96 layout shifted by twelve: P9601 to 192
        // becomes P9701 to 204, and P9651 to 199 becomes P9751 to 211.
        case "P9701":
          p = ModuleFactory.PC_P9701;
          AnswerText = FormParameter.Default.TextBox204;
          break;
        case "P9702":
          p = ModuleFactory.PC_P9702;
          AnswerText = FormParameter.Default.TextBox205;
          break;
        case "P9703":
          p = ModuleFactory.PC_P9703;
          AnswerText = FormParameter.Default.TextBox206;
          break;
        case "P9704":
          p = ModuleFactory.PC_P9704;
          AnswerText = FormParameter.Default.TextBox207;
          break;
        case "P9705":
          p = ModuleFactory.PC_P9705;
          AnswerText = FormParameter.Default.TextBox208;
          break;
        case "P9706":
          p = ModuleFactory.PC_P9706;
          AnswerText = FormParameter.Default.TextBox209;
          break;
        case "P9707":
          p = ModuleFactory.PC_P9707;
          AnswerText = FormParameter.Default.TextBox210;
          break;
        case "P9751":
          p = ModuleFactory.PC_P9751;
          AnswerText = FormParameter.Default.TextBox211;
          break;
        case "P9752":
          p = ModuleFactory.PC_P9752;
          AnswerText = FormParameter.Default.TextBox212;
          break;
        case "P9753":
          p = ModuleFactory.PC_P9753;
          AnswerText = FormParameter.Default.TextBox213;
          break;
        case "P9754":
          p = ModuleFactory.PC_P9754;
          AnswerText = FormParameter.Default.TextBox214;
          break;
        // P9755 ends the P97 block with a named text box, TextBoxApplicationOPM, in the same
        // position that TextBoxApplicationIPM holds at the end of the P96 block.
        case "P9755":
          p = ModuleFactory.PC_P9755;
          AnswerText = FormParameter.Default.TextBoxApplicationOPM;
          break;
        // Any name without a case lands here, including null, the empty string, and codes that
        // differ only in letter case or spacing. This path does not touch AnswerText, so it keeps
        // the object set by the last matched call, or its initial value if no call has matched
        // yet. SilentClick has already been set to true above.
        default:
          // Unknown codes get an empty string rather than null, so calling ToString or string
          // methods on the result does not fail for them. A caller cannot use the result to tell
          // an unknown code from a known field whose value is itself an empty string.
          p = "";
          break;
      }
      // The chosen value is returned without conversion. Because p is an object, a field of a
      // value type arrives boxed, and the caller must unbox it to that exact type. The method
      // catches nothing, so any exception thrown while reading FormParameter.Default or a PC_
      // field reaches the caller, after SilentClick has already been set.
      return p;

    }
        
  } // ModuleFormParameter
}
