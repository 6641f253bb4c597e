namespace Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg.PosiData
{
    /// <summary>ポジション1点分のデータクラス</summary>
    public class PosiPosiDataFXV
    {
        /// <summary>
        /// パターン
        /// </summary>
        private uint Pattern = 0;

        /// <summary>
        /// 開始条件
        /// </summary>
        private uint Ctrl = 0;

        /// <summary>
        /// 加速時定数番号
        /// </summary>
        private int Acc = 0;

        /// <summary>
        /// 減速時定数番号
        /// </summary>
        private int Dec = 0;

        /// <summary>
        /// 位置
        /// </summary>
        private int Address = 0;

        /// <summary>
        /// アーク
        /// </summary>
        private int ArcAddress = 0;

        /// <summary>
        /// 速度
        /// </summary>
        private int Speed = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pattern">パターン</param>
        /// <param name="ctrl">開始条件</param>
        /// <param name="acc">加速時定数番号</param>
        /// <param name="dec">減速時定数番号</param>
        /// <param name="address">位置</param>
        /// <param name="arcAddress">アーク</param>
        /// <param name="speed">速度</param>
        public PosiPosiDataFXV(uint pattern, uint ctrl, int acc, int dec, int address, int arcAddress, int speed)
        {
            Pattern = pattern;
            Ctrl = ctrl;
            Acc = acc;
            Dec = dec;
            Address = address;
            ArcAddress = arcAddress;
            Speed = speed;
        }

        /// <summary>
        /// パターンの取得
        /// </summary>
        /// <returns>パターン</returns>
        public uint GetPattern()
        {
            return Pattern;
        }

        /// <summary>
        /// 開始条件の取得
        /// </summary>
        /// <returns>開始条件</returns>
        public uint GetCtrl()
        {
            return Ctrl;
        }

        /// <summary>
        /// 加速時定数番号の取得
        /// </summary>
        /// <returns>加速時定数番号</returns>
        public int GetAcc()
        {
            return Acc;
        }

        /// <summary>
        /// 減速時定数番号の取得
        /// </summary>
        /// <returns>減速時定数番号</returns>
        public int GetDec()
        {
            return Dec;
        }

        /// <summary>
        /// 位置の取得
        /// </summary>
        /// <returns>位置</returns>
        public int GetAddress()
        {
            return Address;
        }

        /// <summary>
        /// アークの取得
        /// </summary>
        /// <returns>アーク</returns>
        public int GetArcAddress()
        {
            return ArcAddress;
        }

        /// <summary>
        /// 速度の取得
        /// </summary>
        /// <returns>速度</returns>
        public int GetSpeed()
        {
            return Speed;
        }
    }
}
