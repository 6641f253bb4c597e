/*
 * Builds the keyed input a position-unit dialog would hand over, loads it into PosiUnitDataFXV,
 * prints axis 1's header and three positions, checks a typed value against the axis's decimals,
 * then rewrites position 2 and prints the output data. Each key is "IN" plus a number mapped to a
 * list of strings; position item keys hold one entry per position, in position order.
 */
using System;
using System.Collections.Generic;
using Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg;
using Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg.PosiData;

namespace Example
{
    /// <summary>ポジションユニットページのダイアログが行う処理の例</summary>
    public class Program
    {
        /// <summary>
        /// 1軸・3ポジションのユニットを読み込み、表示し、1ポジションを書き換える
        /// </summary>
        public static void Main()
        {
            // Unit setting 1 is mm, which keeps 3 position decimals (IN11) and 2 speed decimals
            // (IN15), the same table the tests use.
            Dictionary<string, List<string>> input = new Dictionary<string, List<string>>
            {
                //ユニットのヘッダ
                { "IN1", new List<string> { "X0" } }, { "IN2", new List<string> { "Unit1" } },
                { "IN3", new List<string> { "1" } }, { "IN4", new List<string> { "1" } },
                //ユニット設定ごとの桁数（位置・速度）と単位（位置・速度）：パルス, mm, inch, °
                { "IN10", new List<string> { "0" } }, { "IN11", new List<string> { "3" } },
                { "IN12", new List<string> { "5" } }, { "IN13", new List<string> { "3" } },
                { "IN14", new List<string> { "0" } }, { "IN15", new List<string> { "2" } },
                { "IN16", new List<string> { "3" } }, { "IN17", new List<string> { "3" } },
                { "IN18", new List<string> { "pls" } }, { "IN19", new List<string> { "mm" } },
                { "IN20", new List<string> { "inch" } }, { "IN21", new List<string> { "degree" } },
                { "IN22", new List<string> { "pls/s" } }, { "IN23", new List<string> { "mm/min" } },
                { "IN24", new List<string> { "inch/min" } }, { "IN25", new List<string> { "degree/min" } },
            };
            //1軸目のパラメータ：ユニット設定=mm, 速度リミット, 加速時定数0～3, 減速時定数0～3, 速度切替点モード, 度単位10倍
            string[] para = { "1", "2000000", "100", "200", "300", "400", "110", "210", "310", "410", "0", "0" };
            // Parameter i of axis 1 goes to key IN100+i, so the unit setting lands in IN100 and
            // the last flag in IN111.
            for (int i = 0; i < para.Length; i++)
            {
                input.Add("IN" + (100 + i), new List<string> { para[i] });
            }
            //1軸目のポジション1～3：パターン, 開始条件, 相手軸, 加速番号, 減速番号, 位置, アーク, 速度, ドウェル, Mコード, Mコードタイミング, 絶対方向, 相手速度, コメント
            string[][] posi =
                {
                    new string[]{ "1", "1", "", "0", "0", "10000", "0", "150000", "0", "0", "0", "0", "0", "start" },
                    new string[]{ "3", "2", "", "1", "1", "-2500", "0", "80050", "0", "0", "0", "0", "0", "middle" },
                    new string[]{ "0", "6", "", "2", "2", "123456", "0", "1000", "0", "0", "0", "0", "0", "end" },
                };
            for (int i = 0; i < 14; i++)
            {
                // Transposes the rows: item i of every position goes into one list under IN500+i,
                // so list index n-1 holds position n.
                input.Add("IN" + (500 + i), new List<string> { posi[0][i], posi[1][i], posi[2][i] });
            }

            PosiUnitDataFXV unit = new PosiUnitDataFXV();
            // Every getter below is called only after this load, as in the tests.
            unit.InitializeUnitData(input);
            PosiCommonFXV.SRCH_AXIS_NO axis = PosiCommonFXV.SRCH_AXIS_NO.SRCH_AXIS1;

            Console.WriteLine("{0} {1}", unit.GetStartIO(), unit.GetUnitNameData());
            for (int posNo = 1; posNo <= 3; posNo++)
            {
                // The speed display takes a raw speed value, not a position number, so the stored
                // speed is fetched first; the tests expect 80050 on a mm axis to show as "800.50
                // mm/min".
                Console.WriteLine("{0}: {1} / {2} / {3} / {4}", posNo,
                    unit.GetPosiPatternDispStr(axis, posNo), unit.GetPosiCtrlDispStr(axis, posNo),
                    unit.GetPosiAddrDispStr(axis, posNo), unit.GetPosiSpeedDispStr(axis, unit.GetPosiSpeedData(axis, posNo)));
            }

            //入力値の有効桁チェック
            string errMsg = "";
            // errMsg is passed by reference and receives a note when decimals are cut; with 3
            // position decimals the tests expect "1.23456" to become "1.234".
            string typed = unit.ChangeEffectiveDigitStr("12.34567", axis, 1, ref errMsg);
            Console.WriteLine("12.34567 -> {0} {1}", typed, errMsg);

            //ポジション2を書き換えて出力データを取得
            unit.SetPosiData(axis, 2, new PosiPosiDataFXV(1, 2, 3, 3, 50000, 0, 12000));
            // After this dialog-style write the tests expect the output to leave out the unit rows
            // IN1 to IN25 and axis 1's IN100 to IN111.
            foreach (KeyValuePair<string, List<string>> pair in unit.GetOutputData())
            {
                Console.WriteLine("{0} = [{1}]", pair.Key, string.Join(", ", pair.Value));
            }
        }
    }
}
