/*
 * Reads and rewrites a string-keyed table of positioning data, in which each key holds one list of
 * strings, by axis and position number for a positioning-parameter dialog. InputKeyTable turns a
 * KeyTypeNum and an axis into a dictionary key, and the position number picks element posNo - 1 of
 * that key's list. Getters read only the dictionary given to InitializeUnitData and parse it with
 * TryParse, so missing or bad text reads as 0 or an empty string. Setters write only into
 * OutputDataDic, a copy that a SetPosiData overload rebuilds, strips of unit and parameter keys
 * and then fills; GetOutputData hands that copy back. Display helpers scale stored integers by a
 * per-unit digit count and add unit text, and parallel tables map pattern and start-condition
 * codes to combo box text and control types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg.PosiData;

namespace Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg
{
    /// <summary>ポジションユニットデータクラス</summary>
    public class PosiUnitDataFXV
    {
        /// <summary>
        /// インプットデータリスト
        /// </summary>
        private Dictionary<string, List<string>> InputDataDic = null;

        /// <summary>
        /// アウトプットデータリスト
        /// </summary>
        private Dictionary<string, List<string>> OutputDataDic = null;

        /// <summary>
        /// データ型定義
        /// </summary>
        private enum DataTypeNum
        {
            /// <summary>
            /// Chooses which TryParse GetItemData applies and so which boxed type it returns; every
            /// caller must unbox with exactly the matching type.
            /// </summary>
            IN_DATA_TYPE_STRING = 0,
            IN_DATA_TYPE_SHORT,
            IN_DATA_TYPE_USHORT,
            IN_DATA_TYPE_INT,
            IN_DATA_TYPE_UINT,
            IN_DATA_TYPE_LONG,
            IN_DATA_TYPE_ULONG,
            IN_DATA_TYPE_DOUBLE
        };

        /// <summary>
        /// 入出力データキー定義
        /// </summary>
        private enum KeyTypeNum
        {
            /// <summary>
            /// Each member's integer value is the row of InputKeyTable that holds its dictionary
            /// keys, so a member added or moved here needs its row added or moved there at the same
            /// place.
            /// </summary>
            IN_KEY_TOPXY = 0,						//出動データテーブルのX行Y列
            IN_KEY_UNIT_NAME,						//単独実行のユニット名
            IN_KEY_SELECT_POSITION_NO,				//選択しているポジション番号
            IN_KEY_SELECT_AXIS,						//選択している軸番号
            /// <summary>
            /// GetAddrEffectDigitData and GetSpeedEffectDigitData choose among these four by the
            /// axis's unit setting (0 to 3), not by axis number, and always read them at position 1
            /// of their single key.
            /// </summary>
            IN_KEY_ADDRESS_EFFECT_DIGIT_1,			//1軸目の指令位置制約桁数
            IN_KEY_ADDRESS_EFFECT_DIGIT_2,			//2軸目の指令位置制約桁数
            IN_KEY_ADDRESS_EFFECT_DIGIT_3,			//3軸目の指令位置制約桁数
            IN_KEY_ADDRESS_EFFECT_DIGIT_4,			//4軸目の指令位置制約桁数
            IN_KEY_SPEED_EFFECT_DIGIT_1,			//1軸目の指令速度制約桁数
            IN_KEY_SPEED_EFFECT_DIGIT_2,			//2軸目の指令速度制約桁数
            IN_KEY_SPEED_EFFECT_DIGIT_3,			//3軸目の指令速度制約桁数
            IN_KEY_SPEED_EFFECT_DIGIT_4,			//4軸目の指令速度制約桁数
            /// <summary>
            /// The unit strings are also chosen by the unit setting of the axis, through
            /// GetAddrUnitStrData and GetSpeedUnitStrData, and are read from a single key at
            /// position 1.
            /// </summary>
            IN_KEY_ADDRESS_UNIT_STR_1,				//1軸目の指令位置単位文字列
            IN_KEY_ADDRESS_UNIT_STR_2,				//2軸目の指令位置単位文字列
            IN_KEY_ADDRESS_UNIT_STR_3,				//3軸目の指令位置単位文字列
            IN_KEY_ADDRESS_UNIT_STR_4,				//4軸目の指令位置単位文字列
            IN_KEY_SPEED_UNIT_STR_1,				//1軸目の指令速度単位文字列
            IN_KEY_SPEED_UNIT_STR_2,				//2軸目の指令速度単位文字列
            IN_KEY_SPEED_UNIT_STR_3,				//3軸目の指令速度単位文字列
            IN_KEY_SPEED_UNIT_STR_4,				//4軸目の指令速度単位文字列
            /// <summary>
            /// From here through IN_KEY_DEGREE_AXIS_SPEED10 each row has four keys, one per axis
            /// column from GetAxisIndex. Earlier rows have one key, which only the index-0 column
            /// reaches.
            /// </summary>
            IN_KEY_UNIT_SET,						//パラメータユニット設定値
            IN_KEY_SPEED_LIMIT,						//パラメータ速度リミット
            /// <summary>
            /// The four acceleration and four deceleration times are picked by the time-constant
            /// number stored per position, in GetAccTime and GetDecTime.
            /// </summary>
            IN_KEY_ACC_TIME_0,						//パラメータ加速時定数 0
            IN_KEY_ACC_TIME_1,						//パラメータ加速時定数 1
            IN_KEY_ACC_TIME_2,						//パラメータ加速時定数 2
            IN_KEY_ACC_TIME_3,						//パラメータ加速時定数 3
            IN_KEY_DEC_TIME_0,						//パラメータ減速時定数 0
            IN_KEY_DEC_TIME_1,						//パラメータ減速時定数 1
            IN_KEY_DEC_TIME_2,						//パラメータ減速時定数 2
            IN_KEY_DEC_TIME_3,						//パラメータ減速時定数 3
            IN_KEY_SPEED_SWITCH_MODE,				//パラメータ速度切替点モード
            IN_KEY_DEGREE_AXIS_SPEED10,				//パラメータ速度が度単位かつ軸速度の10倍の値を使用するか否か

            /// <summary>
            /// Position rows: four keys per axis column, and each key's list holds one string per
            /// position, with position n stored at element n - 1.
            /// </summary>
            IN_KEY_PATTERN,							//パターン
            IN_KEY_CONTROL,							//開始条件
            /// <summary>
            /// Stored zero-based: SetPosiAiteAxisData writes value - 1 and the getters add one
            /// back.
            /// </summary>
            IN_KEY_AITE_AXIS,						//相手軸
            IN_KEY_ACC_TIME_NO,						//加速時定数番号
            IN_KEY_DEC_TIME_NO,						//減速時定数番号
            IN_KEY_POSITION_ADDRESS,				//位置
            IN_KEY_ARC_ADDRESS,						//アーク
            IN_KEY_COMMAND_SPEED,					//速度
            IN_KEY_DWELL_TIME,						//ドウェル
            IN_KEY_MCODE,							//Mコード
            IN_KEY_MCODE_SIG_TIMING,				//Mコード信号タイミング
            IN_KEY_DEGREE_ABS_DIRECTION,			//絶対位置指定方向
            IN_KEY_AITE_SPEED,						//相手系速度
            IN_KEY_POSITION_COMMENT					//ポジションコメント
        };

        /// <summary>
        /// 制御パラメータ
        /// オブジェクトへのアクセスに使用
        /// </summary>
        private readonly int[] PatternIdTable =
            {
                ( 0 ),			//154:  0：スタート待機
                ( 1 ),			// 155:  1：位置決め命令
                ( 3 ),			// 157:  3：連続転送命令
            };

        /// <summary>
        /// 制御パラメータ
        /// コンボボックスに表示(文字列)
        /// </summary>
        private readonly string[] PatternTable =
            {
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_PATTERN_0 ),//"スタート待機",
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_PATTERN_1 ),//"位置決め命令",
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_PATTERN_2 ),//"連続転送命令"
            };

        /// <summary>
        /// 開始条件
        /// オブジェクトへのアクセスに使用
        /// </summary>
        private readonly int[] ControlIdTable =
            {
                ( 0 ),//154:  0：NOP
                ( 1 ),//155:  1：無条件
                ( 2 ),//156:  2：前ポジション終了時
                ( 3 ),//157:  3：前ポジション終了時かつ目標速度に到達時
                ( 4 ),//158:  4：前ポジショントランジション点での開始
                ( 5 ),//159:  5：前ポジショントランジション点かつ目標速度に到達時
                ( 6 ),//160:  6：AND入力1成立時
                ( 7 ),//161:  7：AND入力1成立時かつ目標速度に到達時
                ( 8 ),//162:  8：AND入力2成立時
                ( 9 ),//163:  9：AND入力2成立時かつ目標速度に到達時
                ( 10 ),//164: 10：相手軸前ポジション終了時
                ( 11 ),//165: 11：相手軸前ポジション終了時かつ目標速度に到達時
                ( 12 ),//166: 12：相手軸前ポジショントランジション点での開始
                ( 13 ),//167: 13：相手軸前ポジショントランジション点かつ目標速度に到達時
                ( 14 ),//168: 14：相手軸条件：開始インポジション域内
                ( 15 ),//169: 15：相手軸条件：開始インポジション域内かつ目標速度に到達時
                ( 16 ),//170: 16：相手軸条件：開始トランジション点
                ( 17 ),//171: 17：相手軸条件：開始トランジション点かつ目標速度に到達時
                ( 18 ),//172: 18：相手軸条件：終了インポジション域内
                ( 19 ),//173: 19：相手軸条件：終了インポジション域内かつ目標速度に到達時
                ( 20 ),//174: 20：相手軸条件：終了トランジション点
                ( 21 ),//175: 21：相手軸条件：終了トランジション点かつ目標速度に到達時
                ( 22 ),//176: 22：速度切替入力1成立時
                ( 23 ),//177: 23：速度切替入力1成立時かつ目標速度に到達時
                ( 24 ),//178: 24：速度切替入力2成立時
                ( 25 ),//179: 25：速度切替入力2成立時かつ目標速度に到達時
                ( 32 ),//208: 32：条件2重指定用(設定不可)
                ( 33 ),//209: 33：条件2重指定用(設定不可)
                ( 34 ),//210: 34：条件2重指定用(設定不可)
                ( 35 ),//211: 35：条件2重指定用(設定不可)
                //基準軸
                ( 36 ),//212: 36：dummy入力成立時
                ( 37 ),//213: 37：dummy入力成立時かつ目標速度に到達時
                ( 26 ),//188: 26：カム入力1成立時
                ( 27 ),//189: 27：カム入力1成立時かつ目標速度に到達時
                ( 28 ),//190: 28：カム入力2成立時
                ( 29 ),//191: 29：カム入力2成立時かつ目標速度に到達時
                ( 30 ),//192: 30：カム入力成立時(CM5用)
                //cgc2相手軸での条件(128～133)
                ( 128 ),//128:前ポジション終了時(cgc2相手軸)
                ( 129 ),//129:AND入力1成立時(cgc2相手軸)
                ( 130 ),//130:AND入力2成立時(cgc2相手軸)
                ( 131 ),//131:dummy入力成立時(cgc2相手軸)
                ( 132 ),//132:カム入力成立時(cgc2相手軸)
            };

        /// <summary>
        /// 開始条件
        /// コンボボックスに表示(文字列)
        /// </summary>
        private readonly string[] ControlTable =
            {
                "",//154:  0：NOP
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_1 ),//155:  1：無条件
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_2 ),//156:  2：前ポジション終了時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_3 ),//157:  3：前ポジション終了時かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_4 ),//158:  4：前ポジショントランジション点での開始
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_5 ),//159:  5：前ポジショントランジション点かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_6 ),//160:  6：AND入力1成立時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_7 ),//161:  7：AND入力1成立時かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_8 ),//162:  8：AND入力2成立時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_9 ),//163:  9：AND入力2成立時かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_10 ),//164: 10：相手軸前ポジション終了時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_11 ),//165: 11：相手軸前ポジション終了時かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_12 ),//166: 12：相手軸前ポジショントランジション点での開始
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_13 ),//167: 13：相手軸前ポジショントランジション点かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_14 ),//168: 14：相手軸条件：開始インポジション域内
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_15 ),//169: 15：相手軸条件：開始インポジション域内かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_16 ),//170: 16：相手軸条件：開始トランジション点
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_17 ),//171: 17：相手軸条件：開始トランジション点かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_18 ),//172: 18：相手軸条件：終了インポジション域内
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_19 ),//173: 19：相手軸条件：終了インポジション域内かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_20 ),//174: 20：相手軸条件：終了トランジション点
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_21 ),//175: 21：相手軸条件：終了トランジション点かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_22 ),//176: 22：速度切替入力1成立時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_23 ),//177: 23：速度切替入力1成立時かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_24 ),//178: 24:速度切替入力2成立時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_25 ),//179: 25：速度切替入力2成立時かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_32 ),//208: 32：条件2重指定用(設定不可)
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_33 ),//209: 33：条件2重指定用(設定不可)
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_34 ),//210: 34：条件2重指定用(設定不可)
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_35 ),//211: 35：条件2重指定用(設定不可)
                //基準軸
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_36 ),//212: 36：dummy入力成立時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_37 ),//213: 37：dummy入力成立時かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_26 ),//188: 26：カム入力1成立時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_27 ),//189: 27：カム入力1成立時かつ目標速度に到達時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_28 ),//190: 28：カム入力2成立時
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_29 ),//191: 29：カム入力2成立時かつ目標速度に達し
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_30 ),//192: 30：カム入力成立時(CM5用)
                //cgc2相手軸での条件(128～133)
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_C2_128 ),//128:前ポジション終了時(cgc2相手軸)
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_C2_129 ),//129:AND入力1成立時(cgc2相手軸)
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_C2_130 ),//130:AND入力2成立時(cgc2相手軸)
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_C2_131 ),//131:dummy入力成立時(cgc2相手軸)
                StringResource.Instance.GetString( Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.STR_POS_START_COND_C2_132 ),//132:カム入力成立時(cgc2相手軸)
            };

        /// <summary>
        /// 出力パターンIDテーブル
        /// </summary>
        private readonly uint[] CtrlTypeTable =
            {
                ( 0 ),//154:  0：NOP
                ( 0x01001001 ),//155:  1：無条件
                ( 0x01002001 ),//156:  2：前ポジション終了時
                ( 0x01002001 ),//157:  3：前ポジション終了時かつ目標速度に到達時
                ( 0x03000101 ),//158:  4：前ポジショントランジション点での開始
                ( 0x03000101 ),//159:  5：前ポジショントランジション点かつ目標速度に到達時
                ( 0x04000201 ),//160:  6：AND入力1成立時
                ( 0x04000201 ),//161:  7：AND入力1成立時かつ目標速度に到達時
                ( 0x04000301 ),//162:  8：AND入力2成立時
                ( 0x04000301 ),//163:  9：AND入力2成立時かつ目標速度に到達時
                ( 0x01001002 ),//164: 10：相手軸前ポジション終了時
                ( 0x01002002 ),//165: 11：相手軸前ポジション終了時かつ目標速度に到達時
                ( 0x01002002 ),//166: 12：相手軸前ポジショントランジション点での開始
                ( 0x02001002 ),//167: 13：相手軸前ポジショントランジション点かつ目標速度に到達時
                ( 0x02002002 ),//168: 14：相手軸条件：開始インポジション域内
                ( 0x02001002 ),//169: 15：相手軸条件：開始インポジション域内かつ目標速度に到達時
                ( 0x02001002 ),//170: 16：相手軸条件：開始トランジション点
                ( 0x02002002 ),//171: 17：相手軸条件：開始トランジション点かつ目標速度に到達時
                ( 0x02002002 ),//172: 18：相手軸条件：終了インポジション域内
                ( 0x03000102 ),//173: 19：相手軸条件：終了インポジション域内かつ目標速度に到達時
                ( 0x03000102 ),//174: 20：相手軸条件：終了トランジション点
                ( 0x01001003 ),//175: 21：相手軸条件：終了トランジション点かつ目標速度に到達時
                ( 0x01002003 ),//176: 22：速度切替入力1成立時
                ( 0x01002003 ),//177: 23：速度切替入力1成立時かつ目標速度に到達時
                ( 0x03000103 ),//178: 24:速度切替入力2成立時
                ( 0x03000103 ),//179: 25：速度切替入力2成立時かつ目標速度に到達時
                ( 0x06001003 ),//208: 32：条件2重指定用(設定不可)
                ( 0x06002003 ),//209: 33：条件2重指定用(設定不可)
                ( 0x06001003 ),//210: 34：条件2重指定用(設定不可)
                ( 0x06001003 ),//211: 35：条件2重指定用(設定不可)
                /*基準軸*/
                ( 0x06002003 ),//212: 36：dummy入力成立時
                ( 0x06002003 ),//213: 37：dummy入力成立時かつ目標速度に到達時
                ( 0x01001004 ),//188: 26：カム入力1成立時
                ( 0x01002004 ),//189: 27：カム入力1成立時かつ目標速度に到達時
                ( 0x01002004 ),//190: 28：カム入力2成立時
                ( 0x03000104 ),//191: 29：カム入力2成立時かつ目標速度に到達
                ( 0x03000104 ),//192: 30：カム入力成立時(CM5用)
                //cgc2相手軸での条件
                ( 0x05000010 ),//128:前ポジション終了時(cgc2相手軸)
                ( 0x05000020 ),//129:AND入力1成立時(cgc2相手軸)
                ( 0x05000030 ),//130:AND入力2成立時(cgc2相手軸)
                ( 0x05000040 ),//131:dummy入力成立時(cgc2相手軸)
                ( 0x05000050 ),//132:カム入力成立時(cgc2相手軸)
            };

        /// <summary>
        /// 指令位置単位文字列テーブル
        /// </summary>
        private readonly int[] UnitIdTable =
            {
                ( 0 ),//0:パルス
                ( 1 ),//1:mm
                ( 2 ),//2:inch
                ( 3 ),//3:°
            };

        /// <summary>
        /// 入出力データキーテーブル
        /// </summary>
        private readonly string[][] InputKeyTable =
            {
                // IN_KEY_TOPXY = 0,		//出動データテーブルのX行Y列
                new string[]{ "IN1"},
                // IN_KEY_UNIT_NAME,		//単独実行のユニット名
                new string[]{ "IN2"},
                // IN_KEY_SELECT_POSITION_NO,	//選択しているポジション番号
                new string[]{ "IN3"},
                // IN_KEY_SELECT_AXIS,		//選択している軸番号
                new string[]{ "IN4"},
                // IN_KEY_ADDRESS_EFFECT_DIGIT_1,	//1軸目の指令位置制約桁数
                new string[]{ "IN10"},
                // IN_KEY_ADDRESS_EFFECT_DIGIT_2,	//2軸目の指令位置制約桁数
                new string[]{ "IN11"},
                // IN_KEY_ADDRESS_EFFECT_DIGIT_3,	//3軸目の指令位置制約桁数
                new string[]{ "IN12"},
                // IN_KEY_ADDRESS_EFFECT_DIGIT_4,	//4軸目の指令位置制約桁数
                new string[]{ "IN13"},
                // IN_KEY_SPEED_EFFECT_DIGIT_1,	//1軸目の指令速度制約桁数
                new string[]{ "IN14"},
                // IN_KEY_SPEED_EFFECT_DIGIT_2,	//2軸目の指令速度制約桁数
                new string[]{ "IN15"},
                // IN_KEY_SPEED_EFFECT_DIGIT_3,	//3軸目の指令速度制約桁数
                new string[]{ "IN16"},
                // IN_KEY_SPEED_EFFECT_DIGIT_4,	//4軸目の指令速度制約桁数
                new string[]{ "IN17"},
                // IN_KEY_ADDRESS_UNIT_STR_1,		//1軸目の指令位置単位文字列
                new string[]{ "IN18"},
                // IN_KEY_ADDRESS_UNIT_STR_2,		//2軸目の指令位置単位文字列
                new string[]{ "IN19"},
                // IN_KEY_ADDRESS_UNIT_STR_3,		//3軸目の指令位置単位文字列
                new string[]{ "IN20"},
                // IN_KEY_ADDRESS_UNIT_STR_4,		//4軸目の指令位置単位文字列
                new string[]{ "IN21"},
                // IN_KEY_SPEED_UNIT_STR_1,		//1軸目の指令速度単位文字列
                new string[]{ "IN22"},
                // IN_KEY_SPEED_UNIT_STR_2,		//2軸目の指令速度単位文字列
                new string[]{ "IN23"},
                // IN_KEY_SPEED_UNIT_STR_3,		//3軸目の指令速度単位文字列
                new string[]{ "IN24"},
                // IN_KEY_SPEED_UNIT_STR_4,		//4軸目の指令速度単位文字列
                new string[]{ "IN25"},
                // IN_KEY_UNIT_SET,			//パラメータユニット設定値
                new string[]{ "IN100", "IN200", "IN300", "IN400"},
                // IN_KEY_SPEED_LIMIT,			//パラメータ速度リミット
                new string[]{ "IN101", "IN201", "IN301", "IN401"},
                // IN_KEY_ACC_TIME_0,			//パラメータ加速時定数 0
                new string[]{ "IN102", "IN202", "IN302", "IN402"},
                // IN_KEY_ACC_TIME_1,			//パラメータ加速時定数 1
                new string[]{ "IN103", "IN203", "IN303", "IN403"},
                // IN_KEY_ACC_TIME_2,			//パラメータ加速時定数 2
                new string[]{ "IN104", "IN204", "IN304", "IN404"},
                // IN_KEY_ACC_TIME_3,			//パラメータ加速時定数 3
                new string[]{ "IN105", "IN205", "IN305", "IN405"},
                // IN_KEY_DEC_TIME_0,			//パラメータ減速時定数 0
                new string[]{ "IN106", "IN206", "IN306", "IN406"},
                // IN_KEY_DEC_TIME_1,			//パラメータ減速時定数 1
                new string[]{ "IN107", "IN207", "IN307", "IN407"},
                // IN_KEY_DEC_TIME_2,			//パラメータ減速時定数 2
                new string[]{ "IN108", "IN208", "IN308", "IN408"},
                // IN_KEY_DEC_TIME_3,			//パラメータ減速時定数 3
                new string[]{ "IN109", "IN209", "IN309", "IN409"},
                // IN_KEY_SPEED_SWITCH_MODE,		//パラメータ速度切替点モード
                new string[]{ "IN110", "IN210", "IN310", "IN410"},
                // IN_KEY_DEGREE_AXIS_SPEED10,		//パラメータ速度が度単位かつ軸速度の10倍の値を使用するか否か
                new string[]{ "IN111", "IN211", "IN311", "IN411"},

                // IN_KEY_PATTERN,			//パターン
                new string[]{ "IN500", "IN600", "IN700", "IN800"},
                // IN_KEY_CONTROL,			//開始条件
                new string[]{ "IN501", "IN601", "IN701", "IN801"},
                // IN_KEY_AITE_AXIS,			//相手軸
                new string[]{ "IN502", "IN602", "IN702", "IN802"},
                // IN_KEY_ACC_TIME_NO,			//加速時定数番号
                new string[]{ "IN503", "IN603", "IN703", "IN803"},
                // IN_KEY_DEC_TIME_NO,			//減速時定数番号
                new string[]{ "IN504", "IN604", "IN704", "IN804"},
                // IN_KEY_POSITION_ADDRESS,	//位置
                new string[]{ "IN505", "IN605", "IN705", "IN805"},
                // IN_KEY_ARC_ADDRESS,			//アーク
                new string[]{ "IN506", "IN606", "IN706", "IN806"},
                // IN_KEY_COMMAND_SPEED,		//速度
                new string[]{ "IN507", "IN607", "IN707", "IN807"},
                // IN_KEY_DWELL_TIME,			//ドウェル
                new string[]{ "IN508", "IN608", "IN708", "IN808"},
                // IN_KEY_MCODE,				//Mコード
                new string[]{ "IN509", "IN609", "IN709", "IN809"},
                // IN_KEY_MCODE_SIG_TIMING,	//Mコード信号タイミング
                new string[]{ "IN510", "IN610", "IN710", "IN810"},
                // IN_KEY_DEGREE_ABS_DIRECTION,//絶対位置指定方向
                new string[]{ "IN511", "IN611", "IN711", "IN811"},
                // IN_KEY_AITE_SPEED,			//相手系速度
                new string[]{ "IN512", "IN612", "IN712", "IN812"},
                // IN_KEY_POSITION_COMMENT		//ポジションコメント
                new string[]{ "IN513", "IN613", "IN713", "IN813"},
            };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PosiUnitDataFXV()
        {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~PosiUnitDataFXV()
        {
            if (InputDataDic != null)
            {
                // InputDataDic is the caller's dictionary and OutputDataDic may already be held by
                // a caller through GetOutputData, so only the references are dropped here.
                InputDataDic = null;
            }
            if (OutputDataDic != null)
            {
                OutputDataDic = null;
            }
            //2012/03/28 クラス内で出力データ（Dictionary）を新規に生成して
            //それを外にポインタで渡す場合，ガベージコレクタが動いたときに
            //生成したデータを開放してしまうようで，渡してる側の処理から戻ったときには
            //解放されている問題が発生していた．
            //デストラクタで明示的にGC動かすことで対処した．
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
        }

        /// <summary>
        /// 読込データを初期化
        /// </summary>
        /// <param name="szInputDic">読込データ</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool InitializeUnitData( Dictionary<string, List<string>> szInputDic )
        {
            // Only the reference is kept, so later changes the caller makes to this dictionary or
            // its lists show up in every getter. It must be set before any getter, default check
            // or SetPosiData call, because those dereference it.
            InputDataDic = szInputDic;

            // The argument is not checked, and success is reported in every case.
            return true;
        }

        /// <summary>
        /// 出力データの取得
        /// </summary>
        /// <returns>出力データ</returns>
        public Dictionary<string, List<string>> GetOutputData()
        {
            // Until a SetPosiData overload has run, OutputDataDic is null and each call returns a
            // new empty dictionary that is not kept.
            if (OutputDataDic == null) return new Dictionary<string, List<string>>();

            // InitOutputData assigns a new dictionary on every SetPosiData call, so a dictionary
            // taken from here earlier does not see the writes of later calls.
            return OutputDataDic;
        }

        /// <summary>
        /// パターン入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiPatternDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            // Like every default check here, this reads the input dictionary, so values written
            // through the setters do not change its answer.
            return IsDefault(KeyTypeNum.IN_KEY_PATTERN, axsisNo, position);
        }

        /// <summary>
        /// 開始条件入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiCtrlDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            // Used by GetPosiCtrlDispStr and IsPosiDataCtrlDefault to tell an empty condition
            // entry from a stored 0.
            return IsDefault(KeyTypeNum.IN_KEY_CONTROL, axsisNo, position);
        }

        /// <summary>
        /// 相手軸入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        public bool IsPosiAiteAxisDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            // Public, unlike its siblings. GetPosiAiteAxisData and GetPosiAiteAxisFreeData call it
            // so that an unset partner returns SRCH_ALL_AXIS and not (SRCH_AXIS_NO)(0 + 1) from
            // the parsed 0.
            return IsDefault(KeyTypeNum.IN_KEY_AITE_AXIS, axsisNo, position);
        }

        /// <summary>
        /// 位置入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiAddrDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            // GetPosiAddrDispStr calls this to show nothing for an unset address, instead of a
            // formatted 0 with a unit.
            return IsDefault(KeyTypeNum.IN_KEY_POSITION_ADDRESS, axsisNo, position);
        }


        /// <summary>
        /// 加速時定数入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiAccDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            // Checks the time-constant number, not the time. This helper and the other private
            // checks below it are combined only in IsPosiDataDefault.
            return IsDefault(KeyTypeNum.IN_KEY_ACC_TIME_NO, axsisNo, position);
        }

        /// <summary>
        /// 減速時定数入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiDecDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            return IsDefault(KeyTypeNum.IN_KEY_DEC_TIME_NO, axsisNo, position);
        }

        /// <summary>
        /// アークが未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiArcAddrDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            // GetPosiArcAddrDispStr does not call this, so an unset arc is still shown there as a
            // formatted 0.
            return IsDefault(KeyTypeNum.IN_KEY_ARC_ADDRESS, axsisNo, position);
        }

        /// <summary>
        /// 速度入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiSpeedDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            return IsDefault(KeyTypeNum.IN_KEY_COMMAND_SPEED, axsisNo, position);
        }

        /// <summary>
        /// ドウェル入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiDwellDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            return IsDefault(KeyTypeNum.IN_KEY_DWELL_TIME, axsisNo, position);
        }

        /// <summary>
        /// Mコード入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiMCodeDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            return IsDefault(KeyTypeNum.IN_KEY_MCODE, axsisNo, position);
        }

        /// <summary>
        /// Mコード信号タイミング入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiMCodeSigTimingDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            return IsDefault(KeyTypeNum.IN_KEY_MCODE_SIG_TIMING, axsisNo, position);
        }

        /// <summary>
        /// 絶対位置指定方向入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiDegreeAbsDirectionDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            return IsDefault(KeyTypeNum.IN_KEY_DEGREE_ABS_DIRECTION, axsisNo, position);
        }

        /// <summary>
        /// 相手軸速度入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiAiteSpeedDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            return IsDefault(KeyTypeNum.IN_KEY_AITE_SPEED, axsisNo, position);
        }

        /// <summary>
        /// ポジションコメント入力が未設定か
        /// </summary>
        /// <param name="axsisNo">軸番号</param>
        /// <param name="position">ポジション番号</param>
        private bool IsPosiCommentDefault(PosiCommonFXV.SRCH_AXIS_NO axsisNo, int position)
        {
            return IsDefault(KeyTypeNum.IN_KEY_POSITION_COMMENT, axsisNo, position);
        }

        /// <summary>
        /// 軸Noから配列indexへ
        /// </summary>
        /// <param name="axis">軸番号</param>
        private int GetAxisIndex(PosiCommonFXV.SRCH_AXIS_NO axis)
        {
            // Subtracts one to get the column of an InputKeyTable row. An axis whose enum value is
            // 2 picks column 1, e.g. "IN200" in the IN_KEY_UNIT_SET row.
            return (int)axis - 1;
        }


        /// <summary>
        /// 軸Noから画面表示上の軸番号へ
        /// </summary>
        /// <param name="axis">軸番号</param>
        public int GetAxisDispNo(PosiCommonFXV.SRCH_AXIS_NO axis)
        {
            // Gives the raw enum value, one more than GetAxisIndex returns for the same axis.
            return (int)axis;
        }


        /// <summary>
        /// 入力キーが未設定か判定
        /// </summary>
        /// <param name="keyType">キータイプ</param>
        /// <param name="axisNo">軸番号</param>
        /// <param name="posNo">ポジション番号</param>
        /// <returns>true:未設定 false:設定あり</returns>
        private bool IsDefault(KeyTypeNum keyType, PosiCommonFXV.SRCH_AXIS_NO axisNo = PosiCommonFXV.SRCH_AXIS_NO.SRCH_AXIS1, int posNo = 1)
        {
            // SRCH_ALL_AXIS names no single key column, so it counts as unset before any lookup.
            if (PosiCommonFXV.SRCH_AXIS_NO.SRCH_ALL_AXIS == axisNo)
            {
                return true;
            }

            // A missing key, a list shorter than posNo, a null element or an empty string all
            // count as unset. Text of spaces only is not empty and counts as set.
            string data = SelectItemData(keyType, DataTypeNum.IN_DATA_TYPE_STRING, axisNo, posNo);
            return (String.IsNullOrEmpty(data));
        }

        /// <summary>
        /// アイテムデータの取得
        /// </summary>
        /// <param name="keyType">キーのタイプ</param>
        /// <param name="dataType">データのタイプ</param>
        /// <param name="axisNo">軸番号</param>
        /// <param name="posNo">ポジション番号</param>
        /// <returns>アイテムデータの格納</returns>
        private string SelectItemData(KeyTypeNum keyType, DataTypeNum dataType, PosiCommonFXV.SRCH_AXIS_NO axisNo = PosiCommonFXV.SRCH_AXIS_NO.SRCH_AXIS1, int posNo = 1)
        {
            // Resolves the key type and axis to a key, then posNo to a list element, and returns
            // null at the first step that fails. The string is returned exactly as stored.
            bool b = false;
            string[] keyTable = null;
            List<string> strData = null;

            //キーへの変換テーブル取得
            keyTable = InputKeyTable[(int)keyType];
            // Single-key rows have length 1, so only column 0 gets past this for them. A column
            // past the end of a four-key row gives null.
            if ((null == keyTable) || (GetAxisIndex(axisNo) >= keyTable.Length))
            {
                return null;
            }

            //テーブルから読込用キーの取得
            b = InputDataDic.TryGetValue(keyTable[GetAxisIndex(axisNo)], out strData);
            // Only InputDataDic is read here, never OutputDataDic, so nothing written through
            // SetItemData is visible to the getters.
            if (b == false)
            {
                return null;
            }

            //キーが存在しない
            if ((null == strData) || (posNo - 1 >= strData.Count))
            {
                // posNo counts from 1: position 1 is element 0, and a list of 10 entries serves
                // positions 1 to 10.
                return null;
            }

            //キーで示される値の格納
            string strReadData = strData[posNo - 1];
            return strReadData;
        }

        /// <summary>
        /// アイテムデータの取得
        /// </summary>
        /// <param name="keyType">キーのタイプ</param>
        /// <param name="dataType">データのタイプ</param>
        /// <param name="axisNo">軸番号</param>
        /// <param name="posNo">ポジション番号</param>
        /// <returns>取得したデータ</returns>
        private object GetItemData(KeyTypeNum keyType, DataTypeNum dataType, PosiCommonFXV.SRCH_AXIS_NO axisNo = PosiCommonFXV.SRCH_AXIS_NO.SRCH_AXIS1, int posNo = 1)
        {
            // A missing entry becomes an empty string, so the string case returns "" and not null,
            // and each numeric case below falls back to 0.
            string strData = SelectItemData(keyType, dataType, axisNo, posNo);
            if (null == strData)
            {
                strData = "";
            }

            // The boxed type follows dataType, and callers unbox it with that same type, e.g.
            // (ushort) for IN_DATA_TYPE_USHORT; unboxing a boxed int as ushort throws
            // InvalidCastException.
            switch (dataType)
            {
                case DataTypeNum.IN_DATA_TYPE_STRING:
                    return strData;
                case DataTypeNum.IN_DATA_TYPE_SHORT:
                    {
                        short result = 0;
                        // TryParse leaves 0 in result when it fails, so empty, non-numeric or
                        // out-of-range text reads as 0; e.g. "40000" does not fit a short and
                        // gives 0.
                        short.TryParse(strData, out result);
                        return result;
                    }
                case DataTypeNum.IN_DATA_TYPE_USHORT:
                    {
                        ushort result = 0;
                        // e.g. "-1" and "70000" both fail for ushort and read as 0.
                        ushort.TryParse(strData, out result);
                        return result;
                    }
                case DataTypeNum.IN_DATA_TYPE_INT:
                    {
                        int result = 0;
                        int.TryParse(strData, out result);
                        return result;
                    }
                case DataTypeNum.IN_DATA_TYPE_UINT:
                    {
                        uint result = 0;
                        // A negative text such as "-3" fails for uint and reads as 0.
                        uint.TryParse(strData, out result);
                        return result;
                    }
                case DataTypeNum.IN_DATA_TYPE_LONG:
                    {
                        long result = 0;
                        long.TryParse(strData, out result);
                        return result;
                    }
                case DataTypeNum.IN_DATA_TYPE_ULONG:
                    {
                        ulong result = 0;
                        ulong.TryParse(strData, out result);
                        return result;
                    }
                case DataTypeNum.IN_DATA_TYPE_DOUBLE:
                    {
                        double result = 0;
                        double.TryParse(strData, out result);
                        // double.TryParse without a format provider uses the current culture, so
                        // the decimal separator it expects follows the machine's settings.
                        return result;
                    }
                default:
                    return strData;
            }
        }

        /// <summary>
        /// アイテムデータの書込
        /// </summary>
        /// <param name="strValue">書込データ</param>
        /// <param name="keyType">キーのタイプ</param>
        /// <param name="axisNo">軸番号</param>
        /// <param name="posNo">ポジション番号</param>
        private void SetItemData(string strValue, KeyTypeNum keyType, PosiCommonFXV.SRCH_AXIS_NO axisNo = PosiCommonFXV.SRCH_AXIS_NO.SRCH_AXIS1, int posNo = 1)
        {
            // Mirrors SelectItemData but writes into OutputDataDic. Every failing step returns
            // silently, so a write is simply lost when its key was removed or its position lies
            // past the list end.
            bool b = false;
            string[] keyTable = null;
            List<string> strData = null;

            //キーへの変換テーブル取得
            keyTable = InputKeyTable[(int)keyType];
            if ((null == keyTable) || (GetAxisIndex(axisNo) >= keyTable.Length))
            {
                return;
            }

            //テーブルから書込用キーの取得
            b = OutputDataDic.TryGetValue(keyTable[GetAxisIndex(axisNo)], out strData);
            // Keys dropped by RemoveUnitData or RemoveParaUnitData end here, so writes to unit,
            // digit or parameter entries after a SetPosiData rebuild have no effect.
            if (b == false)
            {
                return;
            }

            //キーが存在しない
            if ((null == strData) || (posNo - 1 >= strData.Count))
            {
                // The list is never extended, so only positions already present in the copied
                // input list can be written.
                return;
            }

            // The value is stored as given; a null value, as MovePosiUnitData or
            // CopyPosiUnitItemData pass when their source is missing, is stored as null.
            strData[posNo - 1] = strValue;

        }

        /// <summary>
        /// アイテムデータの削除
        /// </summary>
        /// <param name="keyType">キーの種類</param>
        /// <param name="axisNo">軸番号</param>
        private void RemoveItem(KeyTypeNum keyType, PosiCommonFXV.SRCH_AXIS_NO axisNo = PosiCommonFXV.SRCH_AXIS_NO.SRCH_AXIS1)
        {
            //キー削除失敗時にはエラーログ出力が無いので， IN_KEY_POSITION_ADDRESSのような
            //存在しないキーを削除しようとしても無視する
            try
            {
                // The axis defaults to the first-axis column, so one call removes the single key
                // of a one-key row, while a four-key row needs one call per axis.
                string[] keyTable = InputKeyTable[(int)keyType];
                if ((null == keyTable) || (GetAxisIndex(axisNo) >= keyTable.Length))
                {
                    return;
                }

                // A key that is already gone, e.g. from an earlier removal in the same rebuild, is
                // skipped.
                if (false == OutputDataDic.ContainsKey(keyTable[GetAxisIndex(axisNo)]))
                {
                    return;
                }

                // Fetched before removal so its contents can be cleared first.
                List<string> strData = OutputDataDic[keyTable[GetAxisIndex(axisNo)]];

                if (strData != null)
                {
                    strData.Clear();
                    strData = null;
                }

                // The key is removed entirely, so GetOutputData results lack it and do not carry
                // an empty list under it.
                OutputDataDic.Remove(keyTable[GetAxisIndex(axisNo)]);
            }
            catch
            {
            }
        }


        /// <summary>
        /// 表示文字列の取得
        /// </summary>
        /// <param name="idTable">IDテーブル</param>
        /// <param name="dispStrTable">表示文字列テーブル</param>
        /// <param name="id">ID</param>
        /// <returns>文字列</returns>
        private string GetDispStr(int[] idTable, string[] dispStrTable, int id)
        {
            //そんざいしないかも
            string str = "";

            // Searches by value, not by index, in two parallel arrays and returns the text at the
            // matching slot; e.g. pattern id 3 is slot 2 of PatternIdTable and gives
            // PatternTable[2].
            for (int i = 0; i < idTable.Length; i++)
            {
                if (id == idTable[i])
                {
                    // The first match wins, so a repeated id in idTable would always show the text
                    // of its earlier slot.
                    str = dispStrTable[i];
                    break;
                }
            }

            // An id missing from the table, such as pattern 2, gives an empty string.
            return str;
        }

        /// <summary>
        /// IDからタイプ取得
        /// </summary>
        /// <param name="idTable">IDテーブル</param>
        /// <param name="typeTable">タイプテーブル</param>
        /// <param name="id">ID</param>
        /// <returns>タイプ</returns>
        private uint GetIdToType(int[] idTable, uint[] typeTable, int id)
        {
            uint type = 0;

            // Same parallel search as GetDispStr. ControlIdTable runs 0 to 25, then 32 to 37, then
            // 26 to 30, then 128 to 132, and CtrlTypeTable and ControlTable must keep that same
            // slot order.
            for (int i = 0; i < idTable.Length; i++)
            {
                if (id == idTable[i])
                {
                    type = typeTable[i];
                    break;
                }
            }

            // An unknown id gives type 0, the same type as the NOP slot.
            return type;
        }

        /// <summary>
        /// 起動I/O番号の取得
        /// </summary>
        /// <returns>起動I/O番号</returns>
        public string GetStartIO()
        {
            // With the default column 0 and position 1, this reads the first element of the single
            // IN_KEY_TOPXY key.
            string data = (string)GetItemData(KeyTypeNum.IN_KEY_TOPXY, DataTypeNum.IN_DATA_TYPE_STRING);
            return data;
        }

        /// <summary>
        /// ユニット名の取得
        /// </summary>
        /// <returns>ユニット名</returns>
        public string GetUnitNameData()
        {
            // An unset name comes back as an empty string, not null.
            string data = (string)GetItemData(KeyTypeNum.IN_KEY_UNIT_NAME, DataTypeNum.IN_DATA_TYPE_STRING);
            return data;
        }

        /// <summary>
        /// 選択されたポジション番号の取得
        /// </summary>
        /// <returns>ポジション番号</returns>
        public int GetSelectPosiNo()
        {
            // Parsed as int, so an unset or non-numeric entry gives 0.
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_SELECT_POSITION_NO, DataTypeNum.IN_DATA_TYPE_INT);
            return data;
        }

        /// <summary>
        /// 選択された軸番号の取得
        /// </summary>
        /// <returns>軸番号</returns>
        public int GetSelectAxisNo()
        {
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_SELECT_AXIS, DataTypeNum.IN_DATA_TYPE_INT);
            return data;
        }

        /// <summary>
        /// 単位の桁数取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>桁数</returns>
        private int GetAddrEffectDigitData(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // Indexed by the unit setting and not by axis: the axis only chooses which unit
            // setting entry to read.
            KeyTypeNum[] in_key_addr_effect_digit = {
														// IN_KEY_ADDRESS_EFFECT_DIGIT_1
														KeyTypeNum.IN_KEY_ADDRESS_EFFECT_DIGIT_1,
														KeyTypeNum.IN_KEY_ADDRESS_EFFECT_DIGIT_2,
														KeyTypeNum.IN_KEY_ADDRESS_EFFECT_DIGIT_3,
														KeyTypeNum.IN_KEY_ADDRESS_EFFECT_DIGIT_4};

            //ユニット設定値取得
            int unit_set_index = (int)GetItemData(KeyTypeNum.IN_KEY_UNIT_SET,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            //実効桁数取得
            int addr_effect_digit = (int)GetItemData(in_key_addr_effect_digit[unit_set_index], DataTypeNum.IN_DATA_TYPE_INT);
            // e.g. a unit setting of 2 on this axis reads "IN12" at position 1. An unset setting
            // parses to 0 and picks "IN10", and a setting outside 0 to 3 goes past this four-entry
            // array and throws IndexOutOfRangeException.
            return addr_effect_digit;
        }

        /// <summary>
        /// 指令速度単位の桁数取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>桁数</returns>
        private int GetSpeedEffectDigitData(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // Same selection as GetAddrEffectDigitData over the speed digit keys "IN14" to "IN17".
            KeyTypeNum[] in_key_speed_effect_digit = 
                {
                    // IN_KEY_SPEED_EFFECT_DIGIT_1
                    KeyTypeNum.IN_KEY_SPEED_EFFECT_DIGIT_1,
                    KeyTypeNum.IN_KEY_SPEED_EFFECT_DIGIT_2,
                    KeyTypeNum.IN_KEY_SPEED_EFFECT_DIGIT_3,
                    KeyTypeNum.IN_KEY_SPEED_EFFECT_DIGIT_4
                };

            //ユニット設定値取得
            int unit_set_index = (int)GetItemData(KeyTypeNum.IN_KEY_UNIT_SET,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            //実効桁数取得
            int speed_effect_digit = (int)GetItemData(in_key_speed_effect_digit[unit_set_index], DataTypeNum.IN_DATA_TYPE_INT);
            return speed_effect_digit;
        }

        /// <summary>
        /// 位置の単位の文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>文字列</returns>
        public string GetAddrUnitStrData(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            KeyTypeNum[] in_key_addr_unit_str = {
													// IN_KEY_ADDRESS_UNIT_STR_1
													KeyTypeNum.IN_KEY_ADDRESS_UNIT_STR_1,
													KeyTypeNum.IN_KEY_ADDRESS_UNIT_STR_2,
													KeyTypeNum.IN_KEY_ADDRESS_UNIT_STR_3,
													KeyTypeNum.IN_KEY_ADDRESS_UNIT_STR_4};

            //ユニット設定値取得
            if (PosiCommonFXV.SRCH_AXIS_NO.SRCH_ALL_AXIS == iAxis)
            {
                // SRCH_ALL_AXIS has no unit setting of its own, so an empty unit is returned
                // before any lookup.
                return "";
            }

            // The unit setting chooses among "IN18" to "IN21"; e.g. a setting of 1 reads "IN19" at
            // position 1, and a setting outside 0 to 3 overruns the array.
            int unit_set_index = (int)GetItemData(KeyTypeNum.IN_KEY_UNIT_SET,DataTypeNum.IN_DATA_TYPE_INT, iAxis);

            //非表示でなければ単位取得
            string addr_unit_str = (string)GetItemData(in_key_addr_unit_str[unit_set_index], DataTypeNum.IN_DATA_TYPE_STRING);

            return addr_unit_str;
        }

        /// <summary>
        /// 速度の単位の文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>文字列</returns>
        public string GetSpeedUnitStrData(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // The unit setting chooses among "IN22" to "IN25" in the same way as for addresses.
            KeyTypeNum[] in_key_speed_unit_str = {
													// IN_KEY_SPEED_UNIT_STR_1
													KeyTypeNum.IN_KEY_SPEED_UNIT_STR_1,
													KeyTypeNum.IN_KEY_SPEED_UNIT_STR_2,
													KeyTypeNum.IN_KEY_SPEED_UNIT_STR_3,
													KeyTypeNum.IN_KEY_SPEED_UNIT_STR_4 };

            //ユニット設定値取得
            int unit_set_index = (int)GetItemData(KeyTypeNum.IN_KEY_UNIT_SET,DataTypeNum.IN_DATA_TYPE_INT, iAxis);

            //非表示でなければ単位取得
            string speed_unit_str = (string)GetItemData(in_key_speed_unit_str[unit_set_index], DataTypeNum.IN_DATA_TYPE_STRING);
            return speed_unit_str;
        }

        /// <summary>
        /// パラメータのユニット設定値の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>ユニット設定値</returns>
        public int GetParaUnitData(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // The raw parsed setting, the same value that indexes the digit and unit-string arrays
            // above.
            object data = GetItemData(KeyTypeNum.IN_KEY_UNIT_SET, DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return (int)data;
        }

        /// <summary>
        /// パラメータのユニット速度リミットの取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>ユニット速度リミット</returns>
        public int GetParaSpeedLimitData(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // Parameter values are read at position 1 of the axis's own column key, e.g. "IN101"
            // for column 0 and "IN401" for column 3.
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_SPEED_LIMIT, DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return data;
        }

        /// <summary>
        /// 加速時定数0の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>加速時定数0</returns>
        public int GetParaAcc0Data(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // One of the four acceleration times that GetAccTime chooses from by the position's
            // time-constant number.
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_ACC_TIME_0,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return data;
        }

        /// <summary>
        /// 加速時定数1の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>加速時定数1</returns>
        public int GetParaAcc1Data(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_ACC_TIME_1,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return data;
        }

        /// <summary>
        /// 加速時定数2の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>加速時定数2</returns>
        public int GetParaAcc2Data(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_ACC_TIME_2,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return data;
        }

        /// <summary>
        /// 加速時定数3の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>加速時定数3</returns>
        public int GetParaAcc3Data(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_ACC_TIME_3,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return data;
        }

        /// <summary>
        /// 減速時定数0の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>減速時定数0</returns>
        public int GetParaDec0Data(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // One of the four deceleration times that GetDecTime chooses from.
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_DEC_TIME_0,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return data;
        }

        /// <summary>
        /// 減速時定数1の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>減速時定数1</returns>
        public int GetParaDec1Data(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_DEC_TIME_1,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return data;
        }

        /// <summary>
        /// 減速時定数2の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>減速時定数2</returns>
        public int GetParaDec2Data(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_DEC_TIME_2,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return data;
        }

        /// <summary>
        /// 減速時定数3の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>減速時定数3</returns>
        public int GetParaDec3Data(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_DEC_TIME_3,DataTypeNum.IN_DATA_TYPE_INT, iAxis);
            return data;
        }

        /// <summary>
        /// 速度切替点モードの取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>速度切替点モード</returns>
        public uint GetParaSpeedChgModeData(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // Parsed as uint, so a negative or unset entry gives 0.
            uint data = (uint)GetItemData(KeyTypeNum.IN_KEY_SPEED_SWITCH_MODE,DataTypeNum.IN_DATA_TYPE_UINT, iAxis);
            return data;
        }

        /// <summary>
        /// 度単位かつ軸速度10倍の値を使用するか否かの取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>true:使用する　false:使用しない</returns>
        public uint GetParaDegree10TimesData(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // Gives the parsed number, not a bool; an unset entry reads as 0.
            uint data = (uint)GetItemData(KeyTypeNum.IN_KEY_DEGREE_AXIS_SPEED10,DataTypeNum.IN_DATA_TYPE_UINT, iAxis);
            return data;
        }

        /// <summary>
        /// パターンの取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>パターン</returns>
        public uint GetPosiPatternData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // Read from the input list of the axis's pattern key at element iPosiNo - 1.
            uint data = (uint)GetItemData(KeyTypeNum.IN_KEY_PATTERN,DataTypeNum.IN_DATA_TYPE_UINT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// パターンの書込
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">パターン</param>
        public void SetPosiPatternData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, uint value)
        {
            // Written as decimal text such as "3", the same form GetItemData parses, and only into
            // the output copy.
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_PATTERN, iAxis, iPosiNo);
        }

        /// <summary>
        /// パターンの表示文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>表示文字列</returns>
        public string GetPosiPatternDispStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // An unset pattern shows as empty; otherwise the parsed 0 would select the non-empty
            // text of pattern id 0.
            if (IsPosiPatternDefault(iAxis, iPosiNo))
            {
                return "";
            }

            uint pattern = GetPosiPatternData(iAxis, iPosiNo);

            string str = GetPosiPatternDispStr(pattern);

            return str;
        }

        /// <summary>
        /// パターンの表示文字列取得
        /// </summary>
        /// <param name="pattern">パターン</param>
        /// <returns>表示文字列</returns>
        public string GetPosiPatternDispStr(uint pattern)
        {
            // The uint is cast to int for the search. Ids not in PatternIdTable, such as 2, give
            // "".
            string str = GetDispStr(PatternIdTable, PatternTable, (int)pattern);

            return str;
        }

        /// <summary>
        /// 開始条件値の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>開始条件値</returns>
        public uint GetPosiCtrlData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            uint data = (uint)GetItemData(KeyTypeNum.IN_KEY_CONTROL, DataTypeNum.IN_DATA_TYPE_UINT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// 開始条件値の格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">開始条件値</param>
        public void SetPosiCtrlData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, uint value)
        {
            // Stored as decimal text of the condition code, e.g. "26", which GetPosiCtrlDispStr
            // maps back through ControlIdTable.
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_CONTROL, iAxis, iPosiNo);
        }

        /// <summary>
        /// 開始条件表示文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>表示文字列</returns>
        public string GetPosiCtrlDispStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // An unset condition shows as empty. A parsed 0 would reach the NOP slot, whose text
            // is also empty.
            if (IsPosiCtrlDefault(iAxis, iPosiNo))
            {
                return "";
            }

            uint value = GetPosiCtrlData(iAxis, iPosiNo);

            string str = GetPosiCtrlDispStr(value);

            return str;
        }

        /// <summary>
        /// 開始条件表示文字列取得
        /// </summary>
        /// <param name="ctrl">開始条件値</param>
        /// <returns>表示文字列</returns>
        public string GetPosiCtrlDispStr(uint ctrl)
        {
            // e.g. code 26 sits after 37 in ControlIdTable and still finds the text for
            // STR_POS_START_COND_26, because the search matches by value.
            string str = GetDispStr(ControlIdTable, ControlTable, (int)ctrl);

            return str;
        }

        /// <summary>
        /// 相手軸の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>相手軸</returns>
        public PosiCommonFXV.SRCH_AXIS_NO GetPosiAiteAxisData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // The stored condition code is turned into its control type through ControlIdTable and
            // CtrlTypeTable. Only a type accepted by IS_CTRL_I2, with a partner entry that is set,
            // gives an axis.
            if (PosiCommonFXV.IS_CTRL_I2(GetIdToType(ControlIdTable, CtrlTypeTable, (int)GetPosiCtrlData(iAxis, iPosiNo))) &&
                (IsPosiAiteAxisDefault(iAxis, iPosiNo) == false))
            {
                int data = (int)GetItemData( KeyTypeNum.IN_KEY_AITE_AXIS, DataTypeNum.IN_DATA_TYPE_INT, iAxis, iPosiNo);

                // The stored value counts from 0, so a stored "1" returns (SRCH_AXIS_NO)2.
                return ((PosiCommonFXV.SRCH_AXIS_NO)(data + 1));
            }
            else
            {
                // SRCH_ALL_AXIS stands for no partner axis here.
                return (PosiCommonFXV.SRCH_AXIS_NO.SRCH_ALL_AXIS);
            }
        }

        /// <summary>
        /// 相手軸の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>相手軸</returns>
        public PosiCommonFXV.SRCH_AXIS_NO GetPosiAiteAxisFreeData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // Accepts an I2, I3 or I4 type. The condition is read and looked up again for each of
            // the three tests.
            if (PosiCommonFXV.IS_CTRL_I2(GetIdToType(ControlIdTable, CtrlTypeTable, (int)GetPosiCtrlData(iAxis, iPosiNo))) ||
                PosiCommonFXV.IS_CTRL_I3(GetIdToType(ControlIdTable, CtrlTypeTable, (int)GetPosiCtrlData(iAxis, iPosiNo))) ||
                PosiCommonFXV.IS_CTRL_I4(GetIdToType(ControlIdTable, CtrlTypeTable, (int)GetPosiCtrlData(iAxis, iPosiNo))))
            {
                // A type that takes a partner but has an empty partner entry still returns
                // SRCH_ALL_AXIS.
                if (IsPosiAiteAxisDefault(iAxis, iPosiNo) == false)
                {
                    int data = (int)GetItemData(KeyTypeNum.IN_KEY_AITE_AXIS, DataTypeNum.IN_DATA_TYPE_INT, iAxis, iPosiNo);
                    return ((PosiCommonFXV.SRCH_AXIS_NO)(data + 1));
                }
            }

            return (PosiCommonFXV.SRCH_AXIS_NO.SRCH_ALL_AXIS);
        }

        /// <summary>
        /// 相手軸の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>true:相手軸（I2,I3,I4で設定される相手軸） false:指定なし</returns>
        public bool IsAiteAxisData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // Unlike the two getters above, this only asks whether the condition type takes a
            // partner axis, not whether one is set.
            if (PosiCommonFXV.IS_CTRL_I2(GetIdToType(ControlIdTable, CtrlTypeTable, (int)GetPosiCtrlData(iAxis, iPosiNo))) ||
                PosiCommonFXV.IS_CTRL_I3(GetIdToType(ControlIdTable, CtrlTypeTable, (int)GetPosiCtrlData(iAxis, iPosiNo))) ||
                PosiCommonFXV.IS_CTRL_I4(GetIdToType(ControlIdTable, CtrlTypeTable, (int)GetPosiCtrlData(iAxis, iPosiNo))))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 相手軸の格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">相手軸</param>
        public void SetPosiAiteAxisData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value)
        {
            // Stores value - 1, so display axis 1 is written as "0"; the getters add the one back.
            SetItemData((value - 1).ToString(), KeyTypeNum.IN_KEY_AITE_AXIS, iAxis, iPosiNo);
        }

        /// <summary>
        /// 加速時定数の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>加速時定数</returns>
        public int GetPosiAccData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // This is the time-constant number (0 to 3 for GetAccTime), not the time itself.
            int data = (int)GetItemData( KeyTypeNum.IN_KEY_ACC_TIME_NO, DataTypeNum.IN_DATA_TYPE_INT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// 加速時定数の格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">加速時定数</param>
        public void SetPosiAccData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value, bool bDefaultValue = false)
        {
            string strValue;

            strValue = value.ToString();
            // With bDefaultValue the entry becomes "", which IsDefault counts as unset and
            // GetItemData parses to 0.
            if (bDefaultValue)
            {
                strValue = "";
            }
            SetItemData(strValue, KeyTypeNum.IN_KEY_ACC_TIME_NO, iAxis, iPosiNo);
        }

        /// <summary>
        /// 減速時定数の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>減速時定数</returns>
        public int GetPosiDecData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            int data = (int)GetItemData( KeyTypeNum.IN_KEY_DEC_TIME_NO, DataTypeNum.IN_DATA_TYPE_INT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// 減速時定数の格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">減速時定数</param>
        public void SetPosiDecData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value, bool bDefaultValue = false)
        {
            string strValue;

            strValue = value.ToString();
            // Same empty-entry rule as SetPosiAccData.
            if (bDefaultValue)
            {
                strValue = "";
            }
            SetItemData(strValue, KeyTypeNum.IN_KEY_DEC_TIME_NO, iAxis, iPosiNo);
        }

        /// <summary>
        /// 位置の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>位置</returns>
        public int GetPosiAddrData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            int data = (int)GetItemData(KeyTypeNum.IN_KEY_POSITION_ADDRESS, DataTypeNum.IN_DATA_TYPE_INT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// 位置の格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">位置</param>
        public void SetPosiAddrData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value)
        {
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_POSITION_ADDRESS, iAxis, iPosiNo);
        }

        /// <summary>
        /// 位置の表示文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>表示文字列</returns>
        public string GetPosiAddrDispStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // An unset address shows as empty, not as a formatted 0 with a unit.
            if (IsPosiAddrDefault(iAxis, iPosiNo))
            {
                return "";
            }

            //位置の値の取得
            int data = GetPosiAddrData(iAxis, iPosiNo);

            //位置の表示取得
            string str = GetPosiAddressStr(iAxis, data);

            //単位の文字列取得
            string unitStr = GetAddrUnitStrData(iAxis);

            // e.g. address 12345 with 3 digits and unit text U gives "12.345 U". An empty unit
            // string still leaves the trailing space.
            return str + " " + unitStr;
        }

        /// <summary>
        /// 単位つき指令位置表示文字列取得(変換データ)
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="dwAddress">位置</param>
        /// <returns>ポジション速度設定ダイアログ用変換結果文字列</returns>
        public string ConvertAddrToDispStrForPosiSpeedDialog(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int dwAddress)
        {
            //表示文字取得(引数(ポジション番号,dwAddress) -> クラス変数(ポジション番号))
            string dispAddr = GetPosiAddressStr(iAxis, dwAddress);

            //単位の文字列取得(引数(ポジション番号) -> クラス変数(ポジション番号))
            string unitStr = GetAddrUnitStrData(iAxis);

            // Gives the same text as ConvertAddrToDispStr: the digit-scaled dwAddress, a space,
            // then the axis's unit string.
            return dispAddr + " " + unitStr;
        }

        /// <summary>
        /// 単位つき指令位置表示文字列取得(変換データ)
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="dwAddress">位置</param>
        /// <returns>ポジション速度設定ダイアログ用変換結果文字列</returns>
        public string ConvertAddrToDispStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int dwAddress)
        {
            //表示文字取得(引数(ポジション番号,dwAddress) -> クラス変数(ポジション番号))
            string dispAddr = GetPosiAddressStr(iAxis, dwAddress);

            //単位の文字列取得(引数(ポジション番号) -> クラス変数(ポジション番号))
            string unitStr = GetAddrUnitStrData(iAxis);

            // The value shown is dwAddress as passed in, not a stored position value.
            return dispAddr + " " + unitStr;
        }

        /// <summary>
        /// 単位なし指令位置表示文字列取得(変換データ)
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="dAddress">位置</param>
        /// <returns>ポジション速度設定ダイアログ用変換結果文字列</returns>
        public string ConvertAddrToDispStrWithoutUnit(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, double dAddress)
        {
            // SRCH_ALL_AXIS names no axis to take a digit count from, so the result is empty.
            if (iAxis == PosiCommonFXV.SRCH_AXIS_NO.SRCH_ALL_AXIS)
            {
                return "";
            }
            //表示文字取得(引数(ポジション番号,dAddress) -> クラス変数(ポジション番号))
            string dispAddr = GetPosiAddressStr(iAxis, dAddress);

            // Always formatted with as many decimals as the digit count; e.g. 12.7 with 0 digits
            // gives "13", and 12345 with 2 digits gives "123.45".
            return dispAddr;
        }

        /// <summary>
        /// アークの取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>アーク</returns>
        public int GetPosiArcAddrData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            int data = (int)GetItemData( KeyTypeNum.IN_KEY_ARC_ADDRESS, DataTypeNum.IN_DATA_TYPE_INT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// アークの格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">アーク</param>
        public void SetPosiArcAddrData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value)
        {
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_ARC_ADDRESS, iAxis, iPosiNo);
        }

        /// <summary>
        /// 速度の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>速度</returns>
        public int GetPosiSpeedData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            int data = (int)GetItemData( KeyTypeNum.IN_KEY_COMMAND_SPEED, DataTypeNum.IN_DATA_TYPE_INT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// 速度の格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">速度</param>
        public void SetPosiSpeedData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value)
        {
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_COMMAND_SPEED, iAxis, iPosiNo);
        }

        /// <summary>
        /// ﾄﾞｳｪﾙの取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>ﾄﾞｳｪﾙ</returns>
        public ushort GetPosiDwellData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // Dwell, M code, signal timing, direction and partner speed are read as ushort, so
            // stored values above 65535 or below 0 read as 0.
            ushort data = (ushort)GetItemData(KeyTypeNum.IN_KEY_DWELL_TIME, DataTypeNum.IN_DATA_TYPE_USHORT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// ﾄﾞｳｪﾙの格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">ﾄﾞｳｪﾙ</param>
        public void SetPosiDwellData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, ushort value)
        {
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_DWELL_TIME, iAxis, iPosiNo);
        }

        /// <summary>
        /// Mコードの取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>Mコード</returns>
        public ushort GetPosiMCodeData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            ushort data = (ushort)GetItemData(KeyTypeNum.IN_KEY_MCODE, DataTypeNum.IN_DATA_TYPE_USHORT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// Mコードの格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">Mコード</param>
        public void SetPosiMCodeData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value)
        {
            // Takes an int but the getter reads ushort, so a stored -1 reads back as 0.
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_MCODE, iAxis, iPosiNo);
        }

        /// <summary>
        /// Mコード送出タイミングの取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>Mコード送出タイミング</returns>
        public ushort GetPosiMCodeOutputTimingData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            ushort data = (ushort)GetItemData(KeyTypeNum.IN_KEY_MCODE_SIG_TIMING, DataTypeNum.IN_DATA_TYPE_USHORT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// Mコード信号タイミングの格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">Mコード信号タイミング</param>
        public void SetPosiMCodeSigTimingData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value)
        {
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_MCODE_SIG_TIMING, iAxis, iPosiNo);
        }

        /// <summary>
        /// 絶対位置指定方向の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>絶対位置指定方向</returns>
        public ushort GetPosiDegreeAbsDirectionData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            ushort data = (ushort)GetItemData(KeyTypeNum.IN_KEY_DEGREE_ABS_DIRECTION, DataTypeNum.IN_DATA_TYPE_USHORT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// 絶対位置指定方向の格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">絶対位置指定方向</param>
        public void SetPosiDegreeAbsDirectionData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value)
        {
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_DEGREE_ABS_DIRECTION, iAxis, iPosiNo);
        }

        /// <summary>
        /// 相手系速度の取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>相手系速度</returns>
        public ushort GetPosiAiteSpeedData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            ushort data = (ushort)GetItemData(KeyTypeNum.IN_KEY_AITE_SPEED, DataTypeNum.IN_DATA_TYPE_USHORT, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// 相手系速度の格納
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="value">相手系速度</param>
        public void SetPosiAiteSpeedData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int value)
        {
            SetItemData(value.ToString(), KeyTypeNum.IN_KEY_AITE_SPEED, iAxis, iPosiNo);
        }

        /// <summary>
        /// ポジションコメントの取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>ポジションコメント</returns>
        public string GetPosiCommentData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // The comment is returned as stored, or "" when the entry is missing.
            string data = (string)GetItemData(KeyTypeNum.IN_KEY_POSITION_COMMENT, DataTypeNum.IN_DATA_TYPE_STRING, iAxis, iPosiNo);
            return data;
        }

        /// <summary>
        /// 加速時間取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>加速時間</returns>
        public int GetAccTime(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // The position stores a time-constant number from 0 to 3, and the axis parameters hold
            // the four times; this picks one time by that number.
            int nAccNo = 0;
            int nAccTime = 0;

            nAccNo = GetPosiAccData(iAxis, iPosiNo);

            // e.g. number 2 returns the axis's ACC_TIME_2 parameter ("IN104" for column 0). An
            // unset number parses to 0 and picks ACC_TIME_0, and any number above 3 leaves the
            // result at 0.
            switch (nAccNo)
            {
                case 0:
                    nAccTime = GetParaAcc0Data(iAxis);
                    break;
                case 1:
                    nAccTime = GetParaAcc1Data(iAxis);
                    break;
                case 2:
                    nAccTime = GetParaAcc2Data(iAxis);
                    break;
                case 3:
                    nAccTime = GetParaAcc3Data(iAxis);
                    break;
            }

            return nAccTime;
        }

        /// <summary>
        /// 減速時間取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>減速時間</returns>
        public int GetDecTime(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            int nDecNo = 0;
            int nDecTime = 0;

            // Same mapping as GetAccTime, over the four deceleration-time parameters.
            nDecNo = GetPosiDecData(iAxis, iPosiNo);

            switch (nDecNo)
            {
                case 0:
                    nDecTime = GetParaDec0Data(iAxis);
                    break;
                case 1:
                    nDecTime = GetParaDec1Data(iAxis);
                    break;
                case 2:
                    nDecTime = GetParaDec2Data(iAxis);
                    break;
                case 3:
                    nDecTime = GetParaDec3Data(iAxis);
                    break;
            }

            return nDecTime;
        }

        /// <summary>
        /// 教示データの位置単位の文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>文字列</returns>
        public string GetPosiAddrUnitStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // The unit depends only on the axis's unit setting, the same for every position.
            string unitStr = GetAddrUnitStrData(iAxis);
            return unitStr;
        }

        /// <summary>
        /// アークの表示文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>表示文字列</returns>
        public string GetPosiArcAddrDispStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // The arc is not checked for being unset, so a missing arc shows as a formatted 0,
            // such as "0.000 U" with 3 digits.
            string str = GetPosiAddressStr(iAxis, GetPosiArcAddrData(iAxis, iPosiNo));

            string unitStr = GetAddrUnitStrData(iAxis);

            return str + " " + unitStr;
        }

        /// <summary>
        /// アーク単位つき表示文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="dwArcAddress">アーク</param>
        /// <returns>ポジション速度設定ダイアログ用変換結果文字列</returns>
        public string ConvertArcAddrToDispStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int dwArcAddress)
        {
            //表示文字取得(引数(ポジション番号,dwArcAddress) -> クラス変数(ポジション番号))
            string dispAddr = GetPosiAddressStr(iAxis, dwArcAddress);

            //単位の文字列取得(引数(ポジション番号) -> クラス変数(ポジション番号))
            string unitStr = GetAddrUnitStrData(iAxis);

            return dispAddr + " " + unitStr;
        }

        /// <summary>
        /// すべての出力項目を新規に作り直す
        /// </summary>
        private void InitOutputData()
        {
            // Each list is copied as well, so SetItemData writes and the Clear in RemoveItem touch
            // only the output, and the getters keep reading the caller's data from InputDataDic.
            // Every SetPosiData overload calls this first, because SetItemData and RemoveItem work
            // on OutputDataDic and would fail on null before it is built.
            OutputDataDic = InputDataDic.ToDictionary(pair => pair.Key, pair => (null == pair.Value) ? null : new List<string>(pair.Value));
        }

        /// <summary>
        /// ポジション情報セット
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="speeddata">ポジション速度データ</param>
        public void SetPosiData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, PosiPosiDataFXV speeddata)
        {
            // The output is rebuilt from the input on every call, so anything written by an
            // earlier SetPosiData call is discarded.
            InitOutputData();

            // These removals run on the output copy after it is built; the input keeps its unit,
            // digit and parameter entries.
            RemoveUnitData();
            // Only the given axis's parameter keys are dropped here; the other axes' parameter
            // keys stay in the output.
            RemoveParaUnitData(iAxis);

            SetPosiPatternData(iAxis, iPosiNo, speeddata.GetPattern());
            SetPosiCtrlData(iAxis, iPosiNo, speeddata.GetCtrl());
            // Acc and dec take the default bDefaultValue of false, so a 0 is written as "0" and
            // not as an empty entry.
            SetPosiAccData(iAxis, iPosiNo, speeddata.GetAcc());
            SetPosiDecData(iAxis, iPosiNo, speeddata.GetDec());
            SetPosiAddrData(iAxis, iPosiNo, speeddata.GetAddress());
            SetPosiSpeedData(iAxis, iPosiNo, speeddata.GetSpeed());
            // Arc, dwell and M code are forced to 0 for this position; the other position fields
            // keep the values copied from the input.
            SetPosiArcAddrData(iAxis, iPosiNo, 0);
            SetPosiDwellData(iAxis, iPosiNo, 0);
            SetPosiMCodeData(iAxis, iPosiNo, 0);
        }

        /// <summary>
        /// ポジション情報セット(テーブルスケール系ダイアログ共通)
        /// </summary>
        /// <param name="accDecTimeReflect">加減速時定数を反映するか</param>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iStartPosiNo">開始ポジション番号</param>
        /// <param name="acc">加速時定数</param>
        /// <param name="dec">減速時定数</param>
        /// <param name="speed">速度</param>
        public void SetPosiData(bool accDecTimeReflect, PosiCommonFXV.SRCH_AXIS_NO iAxis, int iStartPosiNo, int acc, int dec, int speed)
        {
            InitOutputData();

            RemoveUnitData();
            RemoveParaUnitData(iAxis);

            // When the times are not applied, a zero acc or dec is written as "", so the field
            // reads as unset; e.g. acc 0 and dec 5 write "" and "5".
            if (!accDecTimeReflect)
            {
                bool bDefaultValue = false;

                if (acc == 0)
                {
                    bDefaultValue = true;
                }
                SetPosiAccData(iAxis, iStartPosiNo, acc, bDefaultValue);

                bDefaultValue = false;
                if (dec == 0)
                {
                    bDefaultValue = true;
                }
                SetPosiDecData(iAxis, iStartPosiNo, dec, bDefaultValue);
            }
            else
            {
                // When the times are applied, both are written as given, 0 included.
                SetPosiAccData(iAxis, iStartPosiNo, acc);
                SetPosiDecData(iAxis, iStartPosiNo, dec);
            }

            // Speed is written in both cases, and only position iStartPosiNo is written.
            SetPosiSpeedData(iAxis, iStartPosiNo, speed);
        }

        /// <summary>
        /// ポジション情報セット（CGC2での軸登録）
        /// </summary>
        /// <param name="iAxis">CGC2の主軸</param>
        /// <param name="iAiteAxis">CGC2の相手軸</param>
        /// <param name="iStartPosiNo">開始ポジション番号</param>
        /// <param name="cgc2BasePosiData1">CGC2の主軸のｽﾀｰﾄｰポジション情報</param>
        /// <param name="cgc2BasePosiData2">CGC2の主軸のﾀｰｹﾞｯﾄﾎﾟｼﾞｼｮﾝ情報</param>
        /// <param name="cgc2BasePosiData3">CGC2の主軸のｴﾝﾄﾞﾎﾟｼﾞｼｮﾝ情報</param>
        /// <param name="cgc2AitePosiData1">CGC2の相手軸のｽﾀｰﾄｰポジション情報</param>
        /// <param name="cgc2AitePosiData2">CGC2の相手軸のﾀｰｹﾞｯﾄﾎﾟｼﾞｼｮﾝ情報</param>
        /// <param name="cgc2AitePosiData3">CGC2の相手軸のｴﾝﾄﾞﾎﾟｼﾞｼｮﾝ情報</param>
        public void SetPosiData(PosiCommonFXV.SRCH_AXIS_NO iAxis, PosiCommonFXV.SRCH_AXIS_NO iAiteAxis, int iStartPosiNo,
                                PosiPosiDataFXV cgc2BasePosiData1, PosiPosiDataFXV cgc2BasePosiData2, PosiPosiDataFXV cgc2BasePosiData3,
                                PosiPosiDataFXV cgc2AitePosiData1, PosiPosiDataFXV cgc2AitePosiData2, PosiPosiDataFXV cgc2AitePosiData3)
        {
            InitOutputData();



            //ドウェルなどを追加するために
            //２つ後ろにずらす
            RemoveUnitData();
            // Unlike the other overloads, the parameter keys of all four axes are removed here.
            RemoveParaUnitData();
            // Each move reads position iStartPosiNo + 1 from the input, writes it at iStartPosiNo
            // + 2 in the output and empties iStartPosiNo + 1; e.g. with a start of 5, input
            // position 6 lands at 7, and 6 is emptied before being refilled below.
            MovePosiUnitData(iAxis, iStartPosiNo + 1, iStartPosiNo + 2);
            MovePosiUnitData(iAiteAxis, iStartPosiNo + 1, iStartPosiNo + 2);

            //スタートポジション設定　主軸
            SetPosiAddrData(iAxis, iStartPosiNo, cgc2BasePosiData1.GetAddress());

            //スタートポジション設定　相手軸
            SetPosiAddrData(iAiteAxis, iStartPosiNo, cgc2AitePosiData1.GetAddress());

            //ターゲットポジション設定　主軸
            SetPosiPatternData(iAxis, iStartPosiNo + 1, cgc2BasePosiData2.GetPattern());
            SetPosiCtrlData(iAxis, iStartPosiNo + 1, cgc2BasePosiData2.GetCtrl());
            // These copies read the start position from the input, so the target gets the start
            // position's original partner axis, time numbers and speed, not anything written
            // above.
            CopyPosiUnitItemData(KeyTypeNum.IN_KEY_AITE_AXIS, iAxis, iStartPosiNo, iStartPosiNo + 1);
            CopyPosiUnitItemData(KeyTypeNum.IN_KEY_ACC_TIME_NO, iAxis, iStartPosiNo, iStartPosiNo + 1);
            CopyPosiUnitItemData(KeyTypeNum.IN_KEY_DEC_TIME_NO, iAxis, iStartPosiNo, iStartPosiNo + 1);
            SetPosiAddrData(iAxis, iStartPosiNo + 1, cgc2BasePosiData2.GetAddress());
            // The target arc comes from the main axis's target data, while pattern and condition
            // come from its two getters above.
            SetPosiArcAddrData(iAxis, iStartPosiNo + 1, cgc2BasePosiData2.GetArcAddress());
            CopyPosiUnitItemData(KeyTypeNum.IN_KEY_COMMAND_SPEED, iAxis, iStartPosiNo, iStartPosiNo + 1);

            //ターゲットポジション設定　相手軸
            //パターンなどは主軸に設定されているのをそのまま利用するので、アドレスをセットするだけ
            SetPosiAddrData(iAiteAxis, iStartPosiNo + 1, cgc2AitePosiData2.GetAddress());
            // The partner axis gets only address and arc at the target position; its other fields
            // stay empty from the move.
            SetPosiArcAddrData(iAiteAxis, iStartPosiNo + 1, cgc2AitePosiData2.GetArcAddress());

            //エンドポジション設定　主軸
            SetPosiAddrData(iAxis, iStartPosiNo + 2, cgc2BasePosiData3.GetAddress());

            //エンドポジション設定　相手軸
            SetPosiAddrData(iAiteAxis, iStartPosiNo + 2, cgc2AitePosiData3.GetAddress());
        }

        /// <summary>
        /// DWORD値から表示文字列作成
        /// </summary>
        /// <param name="dwValue">DWORD値</param>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>変換結果文字列</returns>
        public string GetDWORDValueStr(int dwValue, PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            //表示文字取得
            string dispAddr = GetPosiAddressStr(iAxis, dwValue);

            // Scaled like an address, by the axis's address digit count; e.g. 500 with 1 digit
            // gives "50.0".
            return dispAddr;
        }

        /// <summary>
        /// 設定値が初期値化どうか判定
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>true:設定値が初期値 false:設定値が初期値ではない</returns>
        public bool IsPosiDataDefault(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // True only when all fourteen position fields of this axis and position are unset in
            // the input; the checks stop at the first field that is set.
            if (!IsPosiPatternDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiCtrlDefault(iAxis, iPosiNo))
            {
                return false;
            }

            // The partner axis entry counts here even when the condition takes no partner.
            if (!IsPosiAiteAxisDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiAccDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiDecDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiAddrDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiArcAddrDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiSpeedDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiDwellDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiMCodeDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiMCodeSigTimingDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiDegreeAbsDirectionDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiAiteSpeedDefault(iAxis, iPosiNo))
            {
                return false;
            }

            if (!IsPosiCommentDefault(iAxis, iPosiNo))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 設定値が初期値化どうか判定（開始条件のみ確認）
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>true:設定値が初期値 false:設定値が初期値ではない</returns>
        public bool IsPosiDataCtrlDefault(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            // Looks only at the start condition; other fields may be set and this still returns
            // true.
            if (!IsPosiCtrlDefault(iAxis, iPosiNo))
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// 速度をデータに変換
        /// </summary>
        /// <param name="lpszSrcStr">速度文字列</param>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <returns>変換データ</returns>
        public double ConvBuffValue(string lpszSrcStr, PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo)
        {
            double buff = 0;

            // Text that does not parse leaves 0, and parsing follows the current culture.
            double.TryParse(lpszSrcStr, out buff);

            //変換データ改変 文字列から軸情報を用いて実際の値に変換 20を移動量に転換する場合は20*10^桁数となる
            int effectDigit = GetItemSpeedEffectDigit(iAxis);
            // Multiplies by ten once per speed digit, e.g. "1.5" with 2 digits gives 150. A
            // negative stored digit count acts as positive through GetItemSpeedEffectDigit.
            for (int i = 0; i < effectDigit; i++)
            {
                buff *= 10;
            }

            return buff;
        }

        /// <summary>
        /// 単位なし指令速度の表示文字列
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPosiNo">ポジション番号</param>
        /// <param name="dwSpeed">速度</param>
        /// <returns>速度文字列</returns>
        public string GetPosiSpeedDispStrWithoutUnit(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, int dwSpeed)
        {
            //指令速度単位の桁数を取得
            int dwItemSpeedEffectDigit = GetItemSpeedEffectDigit(iAxis);

            //指令速度の表示文字列を取得
            string tmpStr = GetPosiDataStr(dwSpeed, dwItemSpeedEffectDigit);

            // e.g. speed 1500 with 2 digits gives "15.00", with no unit text.
            return tmpStr;
        }

        /// <summary>
        /// 有効桁数で制御した文字列を返す
        /// 入力された有効桁が小数点以下のみON
        /// 対象軸の追加
        /// </summary>
        /// <param name="lpszSrcStr">入力文字</param>
        /// <param name="iAxis">アドレス単位</param>
        /// <param name="szErrMsg">エラー時文字</param>
        /// <returns></returns>
        public string ChangeEffectiveDigitStr(string lpszSrcStr, PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPosiNo, ref string szErrMsg)
        {
            // The result stays "" unless the check found no error or changed the text; e.g.
            // "12.3456" with 2 digits gives "12.34", "1.2.3" gives "", and " 1.2.3" gives the
            // trimmed "1.2.3".
            string szResultStr = "";
            string szChkData = lpszSrcStr;

            UInt64 dwErr = 0;

            // Cleared first, so the caller sees "" whenever there is no digit overflow.
            szErrMsg = "";

            //桁指定フォーマットに変換
            dwErr = CheckEffectiveDigitCount(ref szChkData, iAxis);

            //返却値をセット
            if ((0 == dwErr) || (szChkData.CompareTo(lpszSrcStr) != 0))
            {
                //補正データをセット
                szResultStr = szChkData;
            }

            //有効桁数超過
            if (PosiCommonFXV.GET_DETAIL_ERROR(dwErr) == 3)
            {
                // Detail code 3 is the one CheckEffectiveDigitCount gives MK_WARNING when it cuts
                // decimals, so only that case fills szErrMsg.
                int effectDigit = GetItemEffectDigit(iAxis);

                if (effectDigit == 0)
                {
                    // When no decimals are allowed, a message with no digit count is used.
                    szErrMsg = string.Format(StringResource.Instance.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.PE_POSI_002_0));
                }
                else
                {
                    // The message receives the digit count plus one, e.g. 4 when 3 decimals are
                    // allowed.
                    szErrMsg = string.Format(StringResource.Instance.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.PE_POSI_002), effectDigit + 1);
                }
            }

            return szResultStr;
        }

        /// <summary>
        /// 位置の有効桁数を取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>有効桁数</returns>
        private int GetItemEffectDigit(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            // The address digit count comes from the axis's unit setting, as in
            // GetAddrEffectDigitData.
            int effect_digit = GetAddrEffectDigitData(iAxis);

            //取得値がマイナスなら絶対値をとる
            if (0 > effect_digit)
            {
                // A stored -3 therefore counts as 3 decimals.
                effect_digit = Math.Abs(effect_digit);
            }
            return effect_digit;
        }

        /// <summary>
        /// 速度の有効桁数を取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <returns>有効桁数</returns>
        private int GetItemSpeedEffectDigit(PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            //指令速度単位の桁数を取得
            int effect_digit = GetSpeedEffectDigitData(iAxis);

            //取得値がマイナスなら絶対値をとる
            if (0 > effect_digit)
            {
                // Same sign rule as GetItemEffectDigit, applied to the speed digit count.
                effect_digit = Math.Abs(effect_digit);
            }
            return effect_digit;
        }

        /// <summary>
        /// 対象文字列を確認し、有効桁に合わせた文字列に補正（小数点以下のみON）
        /// </summary>
        /// <param name="szChkData">【入出力引数】チェック用文字列</param>
        /// <param name="iAxis">アドレス単位</param>
        private UInt64 CheckEffectiveDigitCount(ref string szChkData, PosiCommonFXV.SRCH_AXIS_NO iAxis)
        {
            UInt64 dwErr = 0;
            int effectDigit = 0;

            //（小数点以下のみ）
            //小数点が不正な場合はエラー処理
            effectDigit = GetItemEffectDigit(iAxis);

            //桁以内にデータを補正
            szChkData = szChkData.Trim();

            //文字列長を取得
            int dwLength = szChkData.Length;
            // Only text with a decimal point is checked; an integer of any length passes with no
            // error.
            int dwOffset = szChkData.IndexOf(".");

            if (-1 != dwOffset)
            {
                int dwNextOffset = szChkData.IndexOf(".", dwOffset + 1);

                //2個目の小数点を検出した時のエラー処理
                if (-1 != dwNextOffset)
                {
                    // A second point is an error, and the text is left as it was after trimming.
                    dwErr = PosiCommonFXV.MK_ERROR(5);
                }
                else
                {
                    //小数桁数=0目は、小数点を切り捨てて整数部のみに
                    if (effectDigit == 0)
                    {
                        dwErr = PosiCommonFXV.MK_WARNING(3);
                        // e.g. "12.5" with 0 digits becomes "12".
                        szChkData = szChkData.Substring(0, dwOffset);
                    }
                    else
                    {
                        int dwDecimalLength = dwOffset + effectDigit + 1; // +1は小数点と整数部の一時に対応

                        if (dwDecimalLength < dwLength)
                        {
                            dwErr = PosiCommonFXV.MK_WARNING(3);
                            // e.g. "12.3456" with 2 digits: the point is at 2, so 2 + 2 + 1 = 5
                            // characters are kept, giving "12.34"; "12.3" is shorter than 5 and
                            // stays as it is.
                            szChkData = szChkData.Substring(0, dwDecimalLength);
                        }
                    }
                }
            }

            // 0 means nothing was changed beyond trimming.
            return dwErr;
        }

        /// <summary>
        /// 数値?チェック(小数点１個だけはOK,数字(半角)はOK,-の文字のみ先頭OK)
        /// </summary>
        /// <param name="lpszChkData">数値(String)</param>
        /// <returns>true:OK / false:NG</returns>
        public bool IsNumericFormat(string lpszChkData)
        {
            // The text is trimmed first, so surrounding spaces are allowed. An empty or all-space
            // string has no characters to reject and returns true.
            bool dwErr = true;
            bool bFoundDecimalPt = false;
            char cChar = '\0';
            string chkStr = lpszChkData;
            chkStr = chkStr.Trim();

            for (UInt16 i = 0; i < chkStr.Length; i++)
            {
                cChar = chkStr.Substring(i, 1).ToCharArray()[0];
                //-------------------------------------------------
                //１バイトの数字以外がきたら
                //-------------------------------------------------
                if (!IsHalfByLength(cChar.ToString()))
                {
                    // A character that takes more than one byte in Shift_JIS, such as a full-width
                    // digit, fails the whole check.
                    dwErr = false;
                    break;
                }
                //-------------------------------------------------
                //数値でチェック(半角)
                //-------------------------------------------------
                if (char.IsDigit(cChar) == false)
                {
                    //-------------------------------------------------
                    //小数点のチェック
                    //-------------------------------------------------
                    if ('.' == cChar)
                    {
                        //-------------------------------------------------
                        //小数点が1個以上存在する
                        //-------------------------------------------------
                        if (bFoundDecimalPt == false)
                        {
                            // The first point is accepted; a second one, as in "1.2.3", fails.
                            bFoundDecimalPt = true;
                        }
                        else
                        {
                            dwErr = false;
                            break;
                        }
                    }
                    else if ('-' == cChar)
                    {
                        //-------------------------------------------------
                        //Minus記号は先頭のみ
                        //-------------------------------------------------
                        if (0 != i)
                        {
                            // A minus is accepted only at index 0 of the trimmed text, so "-5"
                            // passes and "5-" fails; "-", "." and "-." pass as well.
                            dwErr = false;
                            break;
                        }
                    }
                    else
                    {
                        // Any other character, such as '+', 'e' or ',', fails.
                        dwErr = false;
                        break;
                    }
                }
            }
            return dwErr;
        }

        /// <summary>
        /// 半角かどうか
        /// </summary>
        /// <param name="target">取得文字</param>
        /// <returns>取得文字が半角だったらtrue</returns>
        private bool IsHalfByLength(string target)
        {
            //半角
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // Compares the character count with the Shift_JIS byte count: "5" is 1 character and 1
            // byte, while a full-width digit is 1 character and 2 bytes. The registered code pages
            // provider is what makes "shift_jis" available on .NET Core and later.
            return (target.Length == System.Text.Encoding.GetEncoding("shift_jis").GetByteCount(target));
        }

        /// <summary>
        /// 位置の表示文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="address">位置</param>
        /// <returns>表示文字列</returns>
        private string GetPosiAddressStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, int address)
        {
            //指令位置単位の桁数を取得
            int effectDigit = GetItemEffectDigit(iAxis);

            // Uses the address digit count from the axis's unit setting, so the same integer may
            // display differently on two axes.
            string str = GetPosiDataStr(address, effectDigit);

            return str;
        }

        /// <summary>
        /// 位置の表示文字列取得
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="dAddress">位置</param>
        /// <returns>表示文字列</returns>
        private string GetPosiAddressStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, double dAddress)
        {
            //指令位置単位の桁数を取得
            int effectDigit = GetItemEffectDigit(iAxis);

            // Always uses the fixed-decimal format, even with 0 digits, unlike the int path.
            string str = GetPosiDataStr(dAddress, effectDigit);

            return str;
        }

        /// <summary>
        /// 単位つき指令速度の表示文字列
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="speed">速度</param>
        /// <returns>速度単位つき文字列</returns>
        public string GetPosiSpeedDispStr(PosiCommonFXV.SRCH_AXIS_NO iAxis, int speed)
        {
            //指令速度単位の桁数を取得
            int dwItemSpeedEffectDigit = GetItemSpeedEffectDigit(iAxis);

            //指令速度の表示文字列を取得
            string tmpStr = GetPosiDataStr(speed, dwItemSpeedEffectDigit);

            //指令速度単位文字列を取得
            string strSpeed = GetSpeedUnitStrData(iAxis);

            // e.g. speed 1500 with 1 digit and unit text V gives "150.0 V".
            return tmpStr + " " + strSpeed;
        }

        /// <summary>
        /// 文字列へ変換
        /// </summary>
        /// <param name="value">処理する値</param>
        /// <param name="effectDigit">単位桁数</param>
        /// <returns>文字列</returns>
        private string GetPosiDataStr(int value, int effectDigit)
        {
            // The value is held as a double so the division below keeps its fraction.
            double data = value;

            string str = "";

            if (effectDigit == 0)
            {
                // No scaling for 0 digits: 12345 stays "12345".
                str = value.ToString();
            }
            else
            {
                //有効桁数を考慮して小数桁調整 10^n
                double tmpDigit = Math.Pow(10, effectDigit);
                // e.g. 12345 with 3 digits: 12345 / 1000 = 12.345.
                data /= tmpDigit;

                //小数点有効桁数に変換
                string tmpStr = string.Format("{{0:f{0}}}", effectDigit);
                // The doubled braces build a format such as "{0:f3}" for 3 digits, and the current
                // culture supplies the decimal separator.
                str = string.Format(tmpStr, data);
            }

            return str;
        }

        /// <summary>
        /// 文字列へ変換
        /// </summary>
        /// <param name="value">処理する値</param>
        /// <param name="effectDigit">単位桁数</param>
        /// <returns>文字列</returns>
        private string GetPosiDataStr(double value, int effectDigit)
        {
            double data = value;

            string str = "";

            double tmpDigit;

            if (effectDigit != 0)
            {
                //有効桁数を考慮して小数桁調整 10^n
                tmpDigit = Math.Pow(10, effectDigit);
                // e.g. 12345.0 with 2 digits becomes 123.45 before formatting.
                data /= tmpDigit;
            }

            //小数点有効桁数に変換
            string tmpStr = string.Format("{{0:f{0}}}", effectDigit);
            // With 0 digits the format is "{0:f0}", which rounds away the fraction, e.g. 12.7
            // gives "13".
            str = string.Format(tmpStr, data);

            return str;
        }

        /// <summary>
        /// 指令位置を表示単位に変換した値取得(CGC2)
        /// </summary>
        /// <param name="iAxis">軸番号</param>
        /// <param name="iPos">ポジション番号</param>
        /// <param name="address">位置</param>
        /// <returns>表示単位位置</returns>
        public double ConvertAddrToDispData(PosiCommonFXV.SRCH_AXIS_NO iAxis, int iPos, int address)
        {
            double result = 0;

            //ポジション番号を基にして表示単位の位置に変換する
            string str = GetPosiAddressStr(iAxis, address);

            // Formats and then parses back, e.g. 12345 with 2 digits gives "123.45" and then
            // 123.45; both steps use the current culture, so the separator matches.
            double.TryParse(str, out result);

            return result;
        }

        /// <summary>
        /// 単位データの削除
        /// </summary>
        private void RemoveUnitData()
        {
            // Each of these twenty rows has a single key, so RemoveItem's default first-axis
            // column reaches every one of them.
            KeyTypeNum[] dataKey =
                                    {
                                        KeyTypeNum.IN_KEY_TOPXY,
                                        KeyTypeNum.IN_KEY_UNIT_NAME,
                                        KeyTypeNum.IN_KEY_SELECT_POSITION_NO,
                                        KeyTypeNum.IN_KEY_SELECT_AXIS,
                                        KeyTypeNum.IN_KEY_ADDRESS_EFFECT_DIGIT_1,
                                        KeyTypeNum.IN_KEY_ADDRESS_EFFECT_DIGIT_2,
                                        KeyTypeNum.IN_KEY_ADDRESS_EFFECT_DIGIT_3,
                                        KeyTypeNum.IN_KEY_ADDRESS_EFFECT_DIGIT_4,
                                        KeyTypeNum.IN_KEY_SPEED_EFFECT_DIGIT_1,
                                        KeyTypeNum.IN_KEY_SPEED_EFFECT_DIGIT_2,
                                        KeyTypeNum.IN_KEY_SPEED_EFFECT_DIGIT_3,
                                        KeyTypeNum.IN_KEY_SPEED_EFFECT_DIGIT_4,
                                        KeyTypeNum.IN_KEY_ADDRESS_UNIT_STR_1,
                                        KeyTypeNum.IN_KEY_ADDRESS_UNIT_STR_2,
                                        KeyTypeNum.IN_KEY_ADDRESS_UNIT_STR_3,
                                        KeyTypeNum.IN_KEY_ADDRESS_UNIT_STR_4,
                                        KeyTypeNum.IN_KEY_SPEED_UNIT_STR_1,
                                        KeyTypeNum.IN_KEY_SPEED_UNIT_STR_2,
                                        KeyTypeNum.IN_KEY_SPEED_UNIT_STR_3,
                                        KeyTypeNum.IN_KEY_SPEED_UNIT_STR_4
                                    };

            foreach (KeyTypeNum key in dataKey)
            {
                RemoveItem(key);
            }
        }

        /// <summary>
        /// パラメータの指定軸の削除
        /// </summary>
        /// <param name="axisNo">軸番号</param>
        private void RemoveParaUnitData(PosiCommonFXV.SRCH_AXIS_NO axisNo = PosiCommonFXV.SRCH_AXIS_NO.SRCH_ALL_AXIS)
        {
            //パラメータデータに含まれるキー一覧
            KeyTypeNum[] paraKey =
                                    {
                                        KeyTypeNum.IN_KEY_UNIT_SET,
                                        KeyTypeNum.IN_KEY_SPEED_LIMIT,
                                        KeyTypeNum.IN_KEY_ACC_TIME_0,
                                        KeyTypeNum.IN_KEY_ACC_TIME_1,
                                        KeyTypeNum.IN_KEY_ACC_TIME_2,
                                        KeyTypeNum.IN_KEY_ACC_TIME_3,
                                        KeyTypeNum.IN_KEY_DEC_TIME_0,
                                        KeyTypeNum.IN_KEY_DEC_TIME_1,
                                        KeyTypeNum.IN_KEY_DEC_TIME_2,
                                        KeyTypeNum.IN_KEY_DEC_TIME_3,
                                        KeyTypeNum.IN_KEY_SPEED_SWITCH_MODE,
                                        KeyTypeNum.IN_KEY_DEGREE_AXIS_SPEED10
                                    };

            // A given axis removes only its own column of the twelve parameter rows, e.g. "IN200"
            // to "IN211" for column 1.
            if (PosiCommonFXV.SRCH_AXIS_NO.SRCH_ALL_AXIS != axisNo)
            {
                foreach (KeyTypeNum key in paraKey)
                {
                    RemoveItem(key, axisNo);
                }
                return;
            }

            // SRCH_ALL_AXIS, the default, removes all four columns, 48 keys in all.
            foreach (KeyTypeNum key in paraKey)
            {
                // The loop steps the enum from SRCH_AXIS1 to SRCH_AXIS4 with ++, so those four
                // values must be consecutive.
                for (PosiCommonFXV.SRCH_AXIS_NO searchAxisNo = PosiCommonFXV.SRCH_AXIS_NO.SRCH_AXIS1; searchAxisNo <= PosiCommonFXV.SRCH_AXIS_NO.SRCH_AXIS4; searchAxisNo++)
                {
                    RemoveItem(key, searchAxisNo);
                }
            }
        }

        /// <summary>
        /// ポジションデータを移動
        /// </summary>
        /// <param name="axisNo">軸番号</param>
        /// <param name="srcPos">移動元ポジション</param>
        /// <param name="dstPos">移動先ポジション</param>
        private void MovePosiUnitData(PosiCommonFXV.SRCH_AXIS_NO axisNo, int srcPos, int dstPos)
        {
            //指定軸のポジションそれぞれを1番後ろにひとつずつどかす
            KeyTypeNum[] posiKey =
                {
                    KeyTypeNum.IN_KEY_PATTERN,
                    KeyTypeNum.IN_KEY_CONTROL,
                    KeyTypeNum.IN_KEY_AITE_AXIS,
                    KeyTypeNum.IN_KEY_ACC_TIME_NO,
                    KeyTypeNum.IN_KEY_DEC_TIME_NO,
                    KeyTypeNum.IN_KEY_POSITION_ADDRESS,
                    KeyTypeNum.IN_KEY_ARC_ADDRESS,
                    KeyTypeNum.IN_KEY_COMMAND_SPEED,
                    KeyTypeNum.IN_KEY_DWELL_TIME,
                    KeyTypeNum.IN_KEY_MCODE,
                    KeyTypeNum.IN_KEY_MCODE_SIG_TIMING,
                    KeyTypeNum.IN_KEY_DEGREE_ABS_DIRECTION,
                    KeyTypeNum.IN_KEY_AITE_SPEED,
                    KeyTypeNum.IN_KEY_POSITION_COMMENT
                 };

            // All fourteen position fields are moved. The source is read from the input, so a move
            // never sees values written earlier in the same SetPosiData call.
            foreach (KeyTypeNum key in posiKey)
            {
                SetItemData(SelectItemData(key, DataTypeNum.IN_DATA_TYPE_STRING, axisNo, srcPos), key, axisNo, dstPos);
                // The source slot is then emptied in the output and reads as unset until it is
                // written again.
                SetItemData("", key, axisNo, srcPos);
            }
        }

        /// <summary>
        /// ポジションデータをコピー
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="axisNo">軸番号</param>
        /// <param name="srcPos">移動元ポジション</param>
        /// <param name="dstPos">移動先ポジション</param>
        private void CopyPosiUnitItemData(KeyTypeNum key, PosiCommonFXV.SRCH_AXIS_NO axisNo, int srcPos, int dstPos)
        {
                // Copies one field from the input's srcPos to the output's dstPos; a missing
                // source writes null.
                SetItemData(SelectItemData(key, DataTypeNum.IN_DATA_TYPE_STRING, axisNo, srcPos), key, axisNo, dstPos);
        }

    }
}
