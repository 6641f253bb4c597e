/*
 * Exercises PosiUnitDataFXV against one input built by MakeInput: a unit table for four unit
 * settings, full parameters and positions for axes 1 and 2, and only a unit setting for axis 3.
 * Each test loads a fresh unit through Load, then checks getters, display strings, typed-value
 * handling or the output dictionary made by one of the SetPosiData overloads. Together they fix
 * that missing items read as 0 yet count as unset, that position n sits at list index n-1, and
 * which keys each write drops from the output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg.PosiData;
using Xunit;
using Axis = Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg.PosiData.PosiCommonFXV.SRCH_AXIS_NO;

namespace Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg.Tests
{
    /// <summary>PosiUnitDataFXV の各処理のテスト</summary>
    public class PosiUnitDataFXVTests
    {
        /// <summary>
        /// IN10～IN25：ユニット設定（パルス, mm, inch, 度）ごとの位置桁数・速度桁数・位置単位・速度単位
        /// </summary>
        private static readonly string[] UnitRows =
            {
                "0", "3", "5", "3", "0", "2", "3", "3",
                "pls", "mm", "inch", "deg", "pls/s", "mm/min", "inch/min", "deg/min"
            };

        /// <summary>
        /// 1軸目(mm)と2軸目(度)のパラメータ IN100～IN111, IN200～IN211
        /// </summary>
        private static readonly string[][] ParaRows =
            {
                new string[]{ "1", "100000", "10", "11", "12", "13", "20", "21", "22", "23", "0", "0" },
                new string[]{ "3", "200000", "110", "111", "112", "113", "120", "121", "122", "123", "1", "1" },
            };

        /// <summary>
        /// 1軸目と2軸目のポジション（パターン, 開始条件, 相手軸, 加速番号, 減速番号, 位置, アーク, 速度,
        /// ドウェル, Mコード, Mコードタイミング, 絶対方向, 相手速度, コメント）
        /// </summary>
        private static readonly string[][][] PosiRows =
            {
                new string[][]
                {
                    new string[]{ "1", "1", "2", "0", "0", "10000", "0", "150000", "0", "0", "0", "0", "0", "p1" },
                    new string[]{ "3", "10", "1", "1", "2", "-2500", "500", "80050", "100", "5", "1", "1", "7", "p2" },
                    new string[]{ "0", "22", "1", "5", "-1", "123456", "0", "1000", "0", "0", "0", "0", "0", "p3" },
                    new string[]{ "", "", "", "", "", "", "", "", "", "", "", "", "", "" },
                    new string[]{ "", "", "", "", "", "", "", "", "", "", "", "", "", "c" },
                },
                new string[][]
                {
                    new string[]{ "1", "1", "", "0", "0", "20000", "0", "30000", "0", "0", "0", "0", "0", "q1" },
                    new string[]{ "1", "2", "", "0", "0", "40000", "0", "30000", "0", "0", "0", "0", "0", "q2" },
                    new string[]{ "0", "2", "", "0", "0", "60000", "0", "30000", "0", "0", "0", "0", "0", "q3" },
                },
            };

        private const Axis A1 = Axis.SRCH_AXIS1;
        private const Axis A2 = Axis.SRCH_AXIS2;
        /// <summary>
        /// Axis 3 has only IN300, so it is a pulse-unit axis with no positions or other parameters.
        /// </summary>
        private const Axis A3 = Axis.SRCH_AXIS3;

        /// <summary>
        /// ダイアログが渡す入力データを作成（3軸目はユニット設定=パルスのみ）
        /// </summary>
        private static Dictionary<string, List<string>> MakeInput()
        {
            // IN3 and IN4 select position 2 and axis 1; IN300 gives axis 3 unit setting 0, pulses
            // with no decimals.
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>
            {
                { "IN1", new List<string> { "X0" } },
                { "IN2", new List<string> { "Unit1" } },
                { "IN3", new List<string> { "2" } },
                { "IN4", new List<string> { "1" } },
                { "IN300", new List<string> { "0" } },
            };
            for (int i = 0; i < UnitRows.Length; i++)
            {
                // Item i becomes IN10+i: position digits for pulse, mm, inch and degree at IN10 to
                // IN13, speed digits at IN14 to IN17, then the unit texts.
                dic.Add("IN" + (10 + i), new List<string> { UnitRows[i] });
            }
            for (int axis = 1; axis <= 2; axis++)
            {
                for (int i = 0; i < 12; i++)
                {
                    // Axis 1 fills IN100 to IN111 and axis 2 IN200 to IN211; index 0 is the unit
                    // setting, 1 the speed limit, 2 to 5 the acceleration constants and 6 to 9 the
                    // deceleration ones.
                    dic.Add("IN" + (axis * 100 + i), new List<string> { ParaRows[axis - 1][i] });
                }
                for (int i = 0; i < 14; i++)
                {
                    // Select takes item i from every position row, so axis 1 gets five-entry lists
                    // under IN500 to IN513 and axis 2 three-entry lists under IN600 to IN613.
                    dic.Add("IN" + (400 + axis * 100 + i), PosiRows[axis - 1].Select(p => p[i]).ToList());
                }
            }
            return dic;
        }

        /// <summary>
        /// 入力データを読み込んだユニットを作成
        /// </summary>
        private static PosiUnitDataFXV Load(Dictionary<string, List<string>> dic)
        {
            PosiUnitDataFXV unit = new PosiUnitDataFXV();
            unit.InitializeUnitData(dic);
            return unit;
        }

        /// <summary>
        /// 開始条件・アドレス・アークだけのポジションデータ
        /// </summary>
        private static PosiPosiDataFXV Posi(uint pattern, uint ctrl, int address, int arcAddress)
        {
            // Acceleration, deceleration and speed stay 0, so only the given fields differ between
            // positions.
            return new PosiPosiDataFXV(pattern, ctrl, 0, 0, address, arcAddress, 0);
        }

        /// <summary>
        /// ユニットのヘッダを読む
        /// </summary>
        [Fact]
        public void InitializeUnitData_ReadsHeader()
        {
            PosiUnitDataFXV unit = new PosiUnitDataFXV();

            // Loading returns true on this complete input.
            Assert.True(unit.InitializeUnitData(MakeInput()));
            Assert.Equal("X0", unit.GetStartIO());
            Assert.Equal("Unit1", unit.GetUnitNameData());
            Assert.Equal(2, unit.GetSelectPosiNo());
            Assert.Equal(1, unit.GetSelectAxisNo());
        }

        /// <summary>
        /// 2軸目のパラメータと、ユニット設定で選ばれる単位文字列を読む
        /// </summary>
        [Fact]
        public void GetParaData_ReadsAxisColumnAndUnitTexts()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Axis 2 uses unit setting 3, so its texts come from the degree columns IN21 and IN25.
            Assert.Equal(3, unit.GetParaUnitData(A2));
            Assert.Equal(200000, unit.GetParaSpeedLimitData(A2));
            Assert.Equal(new[] { 110, 111, 112, 113 }, new[] { unit.GetParaAcc0Data(A2), unit.GetParaAcc1Data(A2), unit.GetParaAcc2Data(A2), unit.GetParaAcc3Data(A2) });
            Assert.Equal(new[] { 120, 121, 122, 123 }, new[] { unit.GetParaDec0Data(A2), unit.GetParaDec1Data(A2), unit.GetParaDec2Data(A2), unit.GetParaDec3Data(A2) });
            Assert.Equal(1u, unit.GetParaSpeedChgModeData(A2));
            Assert.Equal(1u, unit.GetParaDegree10TimesData(A2));
            Assert.Equal("deg", unit.GetAddrUnitStrData(A2));
            Assert.Equal("deg/min", unit.GetSpeedUnitStrData(A2));
            Assert.Equal("mm", unit.GetAddrUnitStrData(A1));
            // SRCH_ALL_AXIS names no axis, and its unit text is empty.
            Assert.Equal("", unit.GetAddrUnitStrData(Axis.SRCH_ALL_AXIS));
        }

        /// <summary>
        /// ポジション2の各項目を読む
        /// </summary>
        [Fact]
        public void GetPosiData_ReadsPositionItems()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Position 2 of axis 1 is index 1 of each IN500-series list; items follow the row
            // order given in PosiRows.
            Assert.Equal(3u, unit.GetPosiPatternData(A1, 2));
            Assert.Equal(10u, unit.GetPosiCtrlData(A1, 2));
            Assert.Equal(1, unit.GetPosiAccData(A1, 2));
            Assert.Equal(2, unit.GetPosiDecData(A1, 2));
            Assert.Equal(-2500, unit.GetPosiAddrData(A1, 2));
            Assert.Equal(500, unit.GetPosiArcAddrData(A1, 2));
            Assert.Equal(80050, unit.GetPosiSpeedData(A1, 2));
            Assert.Equal((ushort)100, unit.GetPosiDwellData(A1, 2));
            Assert.Equal((ushort)5, unit.GetPosiMCodeData(A1, 2));
            Assert.Equal((ushort)1, unit.GetPosiMCodeOutputTimingData(A1, 2));
            Assert.Equal((ushort)1, unit.GetPosiDegreeAbsDirectionData(A1, 2));
            Assert.Equal((ushort)7, unit.GetPosiAiteSpeedData(A1, 2));
            Assert.Equal("p2", unit.GetPosiCommentData(A1, 2));
        }

        /// <summary>
        /// 出力データ作成後の各項目の書込
        /// </summary>
        [Fact]
        public void SetPosiItemData_WritesOutput()
        {
            PosiUnitDataFXV unit = Load(MakeInput());
            // Position 5 is written first through the table-scale overload, so the output data
            // exists before the item setters write into it.
            unit.SetPosiData(true, A1, 5, 0, 0, 0);

            unit.SetPosiPatternData(A1, 4, 3);
            unit.SetPosiCtrlData(A1, 4, 10);
            // The partner axis 2 comes out as "1" in the output, one below the value passed.
            unit.SetPosiAiteAxisData(A1, 4, 2);
            unit.SetPosiAccData(A1, 4, 1);
            unit.SetPosiDecData(A1, 4, 2);
            unit.SetPosiAddrData(A1, 4, -7);
            unit.SetPosiArcAddrData(A1, 4, 8);
            unit.SetPosiSpeedData(A1, 4, 9);
            unit.SetPosiDwellData(A1, 4, 10);
            unit.SetPosiMCodeData(A1, 4, 11);
            unit.SetPosiMCodeSigTimingData(A1, 4, 1);
            unit.SetPosiDegreeAbsDirectionData(A1, 4, 2);
            unit.SetPosiAiteSpeedData(A1, 4, 13);

            Dictionary<string, List<string>> output = unit.GetOutputData();
            // Position 4 is index 3 of every output list, and its comment stays empty.
            Assert.Equal(new[] { "3", "10", "1", "1", "2", "-7", "8", "9", "10", "11", "1", "2", "13", "" },
                         Enumerable.Range(500, 14).Select(key => output["IN" + key][3]));
        }

        /// <summary>
        /// パターンと開始条件の表示文字列（保存された0は未設定と区別される）
        /// </summary>
        [Fact]
        public void GetDispStr_NamesPatternAndCondition()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Pattern "1" and a stored "0" both get names, while the unset position 4 gives an
            // empty string.
            Assert.Equal("位置決め命令", unit.GetPosiPatternDispStr(A1, 1));
            Assert.Equal("スタート待機", unit.GetPosiPatternDispStr(A1, 3));
            Assert.Equal("連続転送命令", unit.GetPosiPatternDispStr(3u));
            Assert.Equal("相手軸前ポジション終了時", unit.GetPosiCtrlDispStr(A1, 2));
            Assert.Equal("カム入力2成立時かつ目標速度に到達時", unit.GetPosiCtrlDispStr(29u));
            // The raw-value overloads accept the C2 codes from 128 up, while 31 has no string.
            Assert.Equal("カム入力成立時(cgc2相手軸)", unit.GetPosiCtrlDispStr(132u));
            Assert.Equal("", unit.GetPosiPatternDispStr(A1, 4));
            Assert.Equal("", unit.GetPosiCtrlDispStr(A1, 4));
            Assert.Equal("", unit.GetPosiCtrlDispStr(31u));
        }

        /// <summary>
        /// 位置・アーク・速度の表示（ユニット設定で桁数と単位が決まる）
        /// </summary>
        [Fact]
        public void AddressDisp_UsesUnitDigitsAndText()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Axis 1 keeps 3 position decimals: -2500 shows as -2.500 and 12345 as 12.345,
            // followed by the mm text.
            Assert.Equal("-2.500 mm", unit.GetPosiAddrDispStr(A1, 2));
            Assert.Equal("12.345 mm", unit.ConvertAddrToDispStr(A1, 1, 12345));
            Assert.Equal("12.345 mm", unit.ConvertAddrToDispStrForPosiSpeedDialog(A1, 1, 12345));
            Assert.Equal("0.500 mm", unit.GetPosiArcAddrDispStr(A1, 2));
            Assert.Equal("0.500 mm", unit.ConvertArcAddrToDispStr(A1, 1, 500));
            // Speed uses unit setting 1's 2 speed decimals: 80050 gives 800.50 with mm/min.
            Assert.Equal("800.50 mm/min", unit.GetPosiSpeedDispStr(A1, 80050));
            Assert.Equal("800.50", unit.GetPosiSpeedDispStrWithoutUnit(A1, 1, 80050));
            // Axis 2's degree setting has 3 speed decimals, so 30000 shows as 30.000.
            Assert.Equal("30.000 deg/min", unit.GetPosiSpeedDispStr(A2, 30000));
            Assert.Equal("12.345", unit.ConvertAddrToDispStrWithoutUnit(A1, 1, 12345.0));
            Assert.Equal("12.345", unit.GetDWORDValueStr(12345, A1, 1));
            // The numeric form divides by the same 1000, so 12345 becomes 12.345.
            Assert.Equal(12.345, unit.ConvertAddrToDispData(A1, 1, 12345));
            Assert.Equal("mm", unit.GetPosiAddrUnitStr(A1, 1));
            // Axis 3 is in pulses with 0 decimals, so the value is shown unscaled and 12.6 rounds
            // to 13.
            Assert.Equal("12345 pls", unit.ConvertAddrToDispStr(A3, 1, 12345));
            Assert.Equal("13", unit.ConvertAddrToDispStrWithoutUnit(A3, 1, 12.6));
            // An unset position and SRCH_ALL_AXIS both give an empty string.
            Assert.Equal("", unit.GetPosiAddrDispStr(A1, 4));
            Assert.Equal("", unit.ConvertAddrToDispStrWithoutUnit(Axis.SRCH_ALL_AXIS, 1, 12345.0));
        }

        /// <summary>
        /// 相手軸の書込と取得
        /// </summary>
        [Fact]
        public void AiteAxis_StoredAndReadBack()
        {
            PosiUnitDataFXV unit = Load(MakeInput());
            // Creates the output data before the partner axis is written into it.
            unit.SetPosiData(true, A1, 5, 0, 0, 0);

            unit.SetPosiAiteAxisData(A1, 2, 4);

            // Passing 4 stores "3" at index 1 of IN502, and both getters then report SRCH_AXIS2.
            Assert.Equal("3", unit.GetOutputData()["IN502"][1]);
            Assert.Equal(Axis.SRCH_AXIS2, unit.GetPosiAiteAxisData(A1, 2));
            Assert.Equal(Axis.SRCH_AXIS2, unit.GetPosiAiteAxisFreeData(A1, 2));
            Assert.True(unit.IsAiteAxisData(A1, 2));
        }

        /// <summary>
        /// 開始条件の種類で相手軸の有無が決まる
        /// </summary>
        [Fact]
        public void AiteAxis_DependsOnConditionKind()
        {
            Dictionary<string, List<string>> dic = MakeInput();
            // Position 4 gets start condition 26 and partner "0"; position 3 keeps condition 22
            // with partner "1", and position 1 condition 1 with partner "2".
            dic["IN501"][3] = "26";
            dic["IN502"][3] = "0";
            PosiUnitDataFXV unit = Load(dic);

            //0x03：前の条件
            Assert.Equal(Axis.SRCH_AXIS2, unit.GetPosiAiteAxisFreeData(A1, 3));
            // The free getter reports the stored partner while the plain getter reports
            // SRCH_ALL_AXIS for these condition kinds.
            Assert.Equal(Axis.SRCH_ALL_AXIS, unit.GetPosiAiteAxisData(A1, 3));
            //0x04：カム入力
            Assert.Equal(Axis.SRCH_AXIS1, unit.GetPosiAiteAxisFreeData(A1, 4));
            Assert.Equal(Axis.SRCH_ALL_AXIS, unit.GetPosiAiteAxisData(A1, 4));
            //0x01：自軸の条件（相手軸は保存されている）
            Assert.Equal(Axis.SRCH_ALL_AXIS, unit.GetPosiAiteAxisFreeData(A1, 1));
            // For an own-axis condition both getters report SRCH_ALL_AXIS although "2" is stored.
            Assert.Equal(Axis.SRCH_ALL_AXIS, unit.GetPosiAiteAxisData(A1, 1));
            Assert.False(unit.IsAiteAxisData(A1, 1));
        }

        /// <summary>
        /// 加減速時間はポジションの番号でパラメータの時定数を選ぶ
        /// </summary>
        [Fact]
        public void AccDecTime_PicksParameterByNumber()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Position 2 holds acceleration number 1 and deceleration number 2, selecting IN103 =
            // 11 and IN108 = 22.
            Assert.Equal(11, unit.GetAccTime(A1, 2));
            Assert.Equal(22, unit.GetDecTime(A1, 2));
        }

        /// <summary>
        /// 0～3以外の番号は0、未設定は時定数0
        /// </summary>
        [Fact]
        public void AccDecTime_OutOfRangeIsZeroAndUnsetIsConstantZero()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Position 3 holds numbers 5 and -1, outside 0 to 3, so the time is 0 rather than a
            // constant.
            Assert.Equal(0, unit.GetAccTime(A1, 3));
            Assert.Equal(0, unit.GetDecTime(A1, 3));
            // Unset position 4 counts as number 0 and picks constants 10 and 20.
            Assert.Equal(10, unit.GetAccTime(A1, 4));
            Assert.Equal(20, unit.GetDecTime(A1, 4));
        }

        /// <summary>
        /// ポジション速度ダイアログからの設定（ユニットと当該軸のパラメータは出力から外れる）
        /// </summary>
        [Fact]
        public void SetPosiData_PosiSpeedDialog()
        {
            Dictionary<string, List<string>> input = MakeInput();
            PosiUnitDataFXV unit = Load(input);

            // Pattern, condition, numbers, address and speed are written; arc, dwell and M code
            // come out as "0", while partner axis, M code timing, direction, partner speed and
            // comment keep their loaded values.
            unit.SetPosiData(A1, 2, new PosiPosiDataFXV(1, 2, 3, 0, 4000, 99, 5000));

            Dictionary<string, List<string>> output = unit.GetOutputData();
            Assert.Equal(new[] { "1", "2", "1", "3", "0", "4000", "0", "5000", "0", "0", "1", "1", "7", "p2" },
                         Enumerable.Range(500, 14).Select(key => output["IN" + key][1]));
            // The unit rows and axis 1's parameters leave the output, while axis 2's stay.
            Assert.DoesNotContain("IN1", output.Keys);
            Assert.DoesNotContain("IN25", output.Keys);
            Assert.DoesNotContain("IN100", output.Keys);
            Assert.DoesNotContain("IN111", output.Keys);
            Assert.Contains("IN200", output.Keys);
            //入力データは書き換わらず、単位とパラメータも読める
            Assert.Equal("-2500", input["IN505"][1]);
            Assert.Equal(new[] { "mm" }, input["IN19"]);
            Assert.Equal("mm", unit.GetAddrUnitStrData(A1));
            Assert.Equal(10, unit.GetParaAcc0Data(A1));
        }

        /// <summary>
        /// ユニットを読込・設定し、出力データだけを返す（ユニットは回収できる）
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Dictionary<string, List<string>> SetAndDropUnit(Dictionary<string, List<string>> input)
        {
            // NoInlining keeps the unit local to this frame, so after return nothing in the caller
            // refers to it.
            PosiUnitDataFXV unit = Load(input);
            unit.SetPosiData(A1, 2, new PosiPosiDataFXV(1, 2, 3, 0, 4000, 99, 5000));
            return unit.GetOutputData();
        }

        /// <summary>
        /// ユニットが回収されても、呼出し側の入力データと出力データは残る
        /// </summary>
        [Fact]
        public void SetPosiData_DataOutlivesUnit()
        {
            Dictionary<string, List<string>> input = MakeInput();
            Dictionary<string, List<string>> output = SetAndDropUnit(input);

            // Forcing a collection and running finalizers lets the dropped unit be reclaimed
            // before the checks.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // The input keys must match a fresh MakeInput, so the unit neither added nor removed
            // any, and the output still holds the written address.
            Assert.Equal(MakeInput().Keys, input.Keys);
            Assert.Equal("4000", output["IN505"][1]);
        }

        /// <summary>
        /// テーブルスケール系ダイアログからの設定（時定数を反映するときは0も書く）
        /// </summary>
        [Fact]
        public void SetPosiData_TableScaleDialog()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Arguments are reflect flag, axis, position, acceleration number, deceleration number
            // and speed; with the flag set a 0 is written as "0".
            unit.SetPosiData(true, A1, 2, 0, 3, 5000);

            Dictionary<string, List<string>> output = unit.GetOutputData();
            Assert.Equal(new[] { "0", "3", "5000" }, new[] { output["IN503"][1], output["IN504"][1], output["IN507"][1] });
        }

        /// <summary>
        /// 時定数を反映しないときは0を未設定として書く
        /// </summary>
        [Fact]
        public void SetPosiData_TableScaleWithoutReflectWritesZeroAsUnset()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Without the flag a 0 is written as an empty, unset entry; first is read before the
            // second call, which touches only position 3.
            unit.SetPosiData(false, A1, 2, 0, 3, 5000);
            Dictionary<string, List<string>> first = unit.GetOutputData();
            unit.SetPosiData(false, A1, 3, 2, 0, 5000);

            Dictionary<string, List<string>> output = unit.GetOutputData();
            Assert.Equal(new[] { "", "3" }, new[] { first["IN503"][1], first["IN504"][1] });
            Assert.Equal(new[] { "2", "" }, new[] { output["IN503"][2], output["IN504"][2] });
        }

        /// <summary>
        /// CGC2の軸登録：スタート・ターゲット・エンドを両軸に設定し、旧ターゲットはエンドへ移る
        /// </summary>
        [Fact]
        public void SetPosiData_Cgc2RegistersAxisPair()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // The first three Posi go to axis 1 positions 1 to 3 (start, target, end) and the next
            // three to axis 2; only pattern, condition, address and arc differ.
            unit.SetPosiData(A1, A2, 1, Posi(0, 0, 1000, 0), Posi(3, 2, 2000, 2500), Posi(0, 0, 3000, 0),
                             Posi(0, 0, 4000, 0), Posi(0, 0, 5000, 5500), Posi(0, 0, 6000, 0));

            Dictionary<string, List<string>> output = unit.GetOutputData();
            // Axis 1's lists have five entries, so only the first three are compared.
            Assert.Equal(new[] { "1000", "2000", "3000" }, output["IN505"].Take(3));
            Assert.Equal(new[] { "4000", "5000", "6000" }, output["IN605"]);
            // The target keeps pattern 3 and condition 2 from its Posi, and the arcs 2500 and 5500
            // land only on the targets.
            Assert.Equal(new[] { "3", "2", "2500", "5500" }, new[] { output["IN500"][1], output["IN501"][1], output["IN506"][1], output["IN606"][1] });
            //ターゲットは相手軸・加減速番号・速度をスタートから引き継ぐ
            Assert.Equal(new[] { "2", "0", "0", "150000" }, new[] { output["IN502"][1], output["IN503"][1], output["IN504"][1], output["IN507"][1] });
            //旧ターゲットのデータはエンドへ移り、ターゲットの残りは空になる
            Assert.Equal(new[] { "1", "1", "2", "80050", "p2", "q2" }, new[] { output["IN502"][2], output["IN503"][2], output["IN504"][2], output["IN507"][2], output["IN513"][2], output["IN613"][2] });
            // With p2 and q2 now at index 2, the end position, the target comments at index 1 are
            // empty.
            Assert.Equal(new[] { "", "" }, new[] { output["IN513"][1], output["IN613"][1] });
            //全軸のパラメータが出力から外れる
            Assert.DoesNotContain("IN100", output.Keys);
            Assert.DoesNotContain("IN200", output.Keys);
            // Axis 3's IN300 and unit row IN10 are dropped too.
            Assert.DoesNotContain("IN300", output.Keys);
            Assert.DoesNotContain("IN10", output.Keys);
        }

        /// <summary>
        /// 未設定のポジションの判定
        /// </summary>
        [Fact]
        public void IsDefault_TellsUnsetPosition()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Position 4 is empty throughout, while position 5 carries only the comment "c", which
            // is enough to count as set.
            Assert.True(unit.IsPosiDataDefault(A1, 4));
            Assert.False(unit.IsPosiDataDefault(A1, 5));
            Assert.False(unit.IsPosiDataDefault(A1, 1));
            // Position 5's start condition is empty, so that item alone reads as unset.
            Assert.True(unit.IsPosiDataCtrlDefault(A1, 5));
            Assert.False(unit.IsPosiDataCtrlDefault(A1, 1));
            Assert.True(unit.IsPosiAiteAxisDefault(A1, 4));
            Assert.False(unit.IsPosiAiteAxisDefault(A1, 1));
            // SRCH_ALL_AXIS reads as having a default partner axis.
            Assert.True(unit.IsPosiAiteAxisDefault(Axis.SRCH_ALL_AXIS, 1));
        }

        /// <summary>
        /// 無い項目と数値でない項目は0、無い項目だけが未設定（保存された"0"は設定あり）
        /// </summary>
        [Fact]
        public void MissingAndUnparsableReadAsZero()
        {
            Dictionary<string, List<string>> dic = MakeInput();
            // Removing IN3 and making IN4 non-numeric both yield 0.
            dic.Remove("IN3");
            dic["IN4"][0] = "abc";
            // A stored "0" for position 4's condition reads as 0 but is set, while position 9,
            // beyond the five entries, reads as 0 and unset.
            dic["IN501"][3] = "0";
            PosiUnitDataFXV unit = Load(dic);

            Assert.Equal(0, unit.GetSelectPosiNo());
            Assert.Equal(0, unit.GetSelectAxisNo());
            Assert.Equal(0u, unit.GetPosiCtrlData(A1, 4));
            Assert.False(unit.IsPosiDataCtrlDefault(A1, 4));
            Assert.Equal(0u, unit.GetPosiCtrlData(A1, 9));
            Assert.True(unit.IsPosiDataCtrlDefault(A1, 9));
        }

        /// <summary>
        /// 入力値の有効桁への切り捨てと数値チェック・変換
        /// </summary>
        [Fact]
        public void TypedValue_CheckedAndConverted()
        {
            PosiUnitDataFXV unit = Load(MakeInput());
            string msg = null;

            // Axis 1 keeps 3 decimals, so 1.23456 is cut, not rounded, to 1.234.
            Assert.Equal("1.234", unit.ChangeEffectiveDigitStr("1.23456", A1, 1, ref msg));
            Assert.Equal("小数点以下第4位以下を切り捨てました。", msg);
            Assert.True(unit.IsNumericFormat("-12.5"));
            // ConvBuffValue scales 1.5 by 100 for axis 1, giving 150.
            Assert.Equal(150.0, unit.ConvBuffValue("1.5", A1, 1));
        }

        /// <summary>
        /// 桁数0は小数点で切る、2個目の小数点は空、桁以内はそのまま
        /// </summary>
        [Fact]
        public void ChangeEffectiveDigitStr_Branches()
        {
            PosiUnitDataFXV unit = Load(MakeInput());
            string msg = null;

            // Axis 3 has 0 decimals, so everything after the point is dropped, with a different
            // message.
            Assert.Equal("12", unit.ChangeEffectiveDigitStr("12.5", A3, 1, ref msg));
            Assert.Equal("小数点以下を切り捨てました。", msg);
            // Two decimal points give an empty result and reset the message to empty.
            Assert.Equal("", unit.ChangeEffectiveDigitStr("1.2.3", A1, 1, ref msg));
            Assert.Equal("", msg);
            // Text already within 3 decimals comes back unchanged, with the message cleared.
            Assert.Equal("1.23", unit.ChangeEffectiveDigitStr("1.23", A1, 1, ref msg));
            Assert.Equal("", msg);
        }

        /// <summary>
        /// 全角数字、先頭以外のマイナス、2個目の小数点は数値でない
        /// </summary>
        [Fact]
        public void IsNumericFormat_TurnsAwayBadText()
        {
            PosiUnitDataFXV unit = Load(MakeInput());

            // Full-width digits, a minus after the first character and a second point each fail
            // the check.
            Assert.False(unit.IsNumericFormat("１２"));
            Assert.False(unit.IsNumericFormat("1-2"));
            Assert.False(unit.IsNumericFormat("1.2.3"));
        }
    }
}
