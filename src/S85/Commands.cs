namespace S85
{
	/// <summary>
	/// Commands の概要の説明です。
	/// </summary>
	public class Commands
	{
		/// <summary>
		/// Single control bytes used to handshake with the camera.
		/// </summary>
		public const byte ENQ	= 0x05;
		public const byte ACK	= 0x06;
		public const byte NAK	= 0x15;
		
		/// <summary>
		/// CSum, NonU and RStV are all zero here and act as placeholders in every command template
		/// below.
		/// </summary>
		public const byte CSum	= 0x00;	
		public const byte NonU	= 0x00;
		public const byte RStV	= 0x00;

		public const byte STX1	= 0x80;
		public const byte STX2	= 0x81;
		public const byte STX4	= 0x85;

		public const byte stx0	= 0xA0;
		public const byte stx1	= 0xA1;
		public const byte stx2	= 0xA2;
		public const byte stx3	= 0xA3;
		public const byte stx4	= 0xA4;
		public const byte stx5	= 0xA5;
		public const byte stx6	= 0xA6;
		public const byte stx7	= 0xA7;
		public const byte stx8	= 0xA8;

//	setup1	set	read							機能							取り得る内容							備考
		public enum FunctionSW:byte{Enable=0,Disable=1};						//機能スイッチ							0 : ON / 1 : OFF

		/// <summary>
		/// Sending Save makes the camera store the received settings; it accepts no operation for
		/// about six seconds afterwards.
		/// </summary>
		public enum EEPROM_save:byte{NO_save=0,Save=1};							//受信内容の保存						0 : 保存しない / 1 : 保存（約6秒必要）		「1」受信後6秒間は、オペレーション不可
		
		public enum ON_OFF:byte{OFF=0, ON=1};									//汎用							0 : OFF / 1 : ON

		/// <summary>
		/// Each step doubles the factor: value n means x2^(n+1), so 7 is x256.
		/// </summary>
		public enum Sense_up_max:byte{X2=0, X4, X8, X16, X32, X64, X128, X256};	//SENSE-UPのMAX設定					0 : x2 / 1 : x4 / 2 : x8 / 3 : x16 / 4 : x32 / 5 : x64 / 6 : x128 / 7 : x256
		public enum SW:byte{Right=0, Left, Down, Up, Enter};					//マスク情報SW							0 : 右 / 1 : 左 / 2 : 下 / 3 : 上 / 4 : 決定
		public enum Priority:byte{AGC=0, Sense_up};								//AGC と SENSE-UPの優先度				0 : AGC / 1 : SENSE-UP
		public enum TITLE_position:byte{Up_Left=0, Up_Right, Down_Left, Down_Right};//タイトルの表示位置					0 : 左上 / 1 : 右上 / 2 : 左下 / 3 : 右下
	
		public enum ATW_AWB:byte{ATW=0, AWB};

		public enum AES_ALC:byte{AES=0, ALC};		//AES <--> ALCの切替

		public enum Day_Night:byte{Auto=0, Day, Night ,EXT};//デイ／ナイト制御						0 : オート / 1 : デイ / 2 : ナイト 3 : EXTB端子

		/// <summary>
		/// Values are sent as the enum ordinal: 0 is off and 1 to 7 select 1/100 up to 1/10,000
		/// second.
		/// </summary>
		public enum Shutter:byte{	OFF=0,									//シャッタースピード制御				0 : OFF
									D100,									//							1 : １／100秒
									D250,									//							2 : １／250秒
									D500,									//							3 : １／500秒
									D1000,									//							4 : １／1000秒
									D2000,									//							5 : １／2,000秒
									D4000,									//							6 : １／4,000秒
									D10000};								//							7 : １／10,000秒

		public enum Enhancer:byte{High=0, Middle};							//画面の輪郭補正						0 : 高 / 1 : 中

		public enum Gamma:byte{TypeA=0, TypeB};								//ガンマ切り替え						0 : タイプA / 1 : タイプB

		/// <summary>
		/// Holds one byte per camera setting plus the title text; the mask areas use four start/end
		/// positions each.
		/// </summary>
		public struct bufferS85
		{
			public	string		_TITLE_text;	//TITLE TEXT
			public	byte		_TITLE_position;	//表示位置
			public	byte		_Function_SW;	//ファンクションスイッチ
			public	byte		_Sense_up;	//SENSE-UP
			public	byte		_Sense_up_max;	//SENSE-UP_MAX
			public	byte		_FLC;	//フリッカーレス
			public	byte		_AES_ALC;	//AES_ALC
			public	byte		_Color_bar;	//カラーバー（色再現）
			public	byte		_Gamma;	//ガンマ切り替え
			public	byte		_Enhancer;	//輪郭補正
			public	byte		_Zoom;	//ズーム中央
			public	byte		_BLC;	//BLC
			public	byte		_V_Reverse;	//Ｖリバース
			public	byte		_H_Reverse;	//Ｈリバース
			public	byte		_ATW_AWB;	//AWBモードの設定
			public	byte		_AGC;	//AGC
			public	byte		_Day_Night;	//デイナイト
			public	byte		_Shutter;	//シャッタースピード
			public	byte		_Title;	//TITLE
			public	byte		_Priority;	//AGCとSENSE-UPの優先度
			public	byte		_MaskD;	//Mask D ON/OFF
			public	byte		_MaskC;	//Mask C ON/OFF
			public	byte		_MaskB;	//Mask B ON/OFF
			public	byte		_MaskA;	//Mask A ON/OFF
			public	byte		_H_Start_End_pos_min;	//H開始・終了位置リミット（MIN）
			public	byte		_H_Start_End_pos_max;	//H開始・終了位置リミット（MAX）
			public	byte		_V_Start_End_pos_min;	//V開始・終了位置リミット（MIN）
			public	byte		_V_Start_End_pos_max;	//V開始・終了位置リミット（MAX）
			public	byte		_MaskA_H_Start_pos;	//A開始位置　H
			public	byte		_MaskA_V_Start_pos;	//A開始位置　V
			public	byte		_MaskA_H_End_pos;	//A終了位置　H
			public	byte		_MaskA_V_End_pos;	//A終了位置　V
			public	byte		_MaskB_H_Start_pos;	//B開始位置　H
			public	byte		_MaskB_V_Start_pos;	//B開始位置　V
			public	byte		_MaskB_H_End_pos;	//B終了位置　H
			public	byte		_MaskB_V_End_pos;	//B終了位置　V
			public	byte		_MaskC_H_Start_pos;	//C開始位置　H
			public	byte		_MaskC_V_Start_pos;	//C開始位置　V
			public	byte		_MaskC_H_End_pos;	//C終了位置　H
			public	byte		_MaskC_V_End_pos;	//C終了位置　V
			public	byte		_MaskD_H_Start_pos;	//D開始位置　H
			public	byte		_MaskD_V_Start_pos;	//D開始位置　V
			public	byte		_MaskD_H_End_pos;	//D終了位置　H
			public	byte		_MaskD_V_End_pos;	//D終了位置　V
			public	byte		_SW;	//マスク情報SW
		}

		//	setup1	set	read
		public byte [] setup1_all_read1  = {STX1, 0x00, CSum, NonU, RStV, NonU, RStV};//1.All READ 1(一括受信1)
		public byte [] setup1_all_read2  = {STX1, 0x01, CSum, NonU, RStV, NonU, RStV};//2.All READ 2(一括受信2)
		public byte [] AGC_              = {STX1, 0x02, CSum, NonU, RStV, NonU, RStV};//3.AGC
		public byte [] ATW_AWB_          = {STX1, 0x03, CSum, NonU, RStV, NonU, RStV};//4.ATW_AWB
		public byte [] H_reverse_        = {STX1, 0x04, CSum, NonU, RStV, NonU, RStV};//5.H reverse
		public byte [] V_reverse_        = {STX1, 0x05, CSum, NonU, RStV, NonU, RStV};//6.V reverse
		public byte [] BLC_              = {STX1, 0x06, CSum, NonU, RStV, NonU, RStV};//7.BLC
		public byte [] ZOOM_             = {STX1, 0x07, CSum, NonU, RStV, NonU, RStV};//8.ZOOM
		public byte [] Enhancer_         = {STX1, 0x08, CSum, NonU, RStV, NonU, RStV};//9.Enhancer
		public byte [] Gamma_            = {STX1, 0x09, CSum, NonU, RStV, NonU, RStV};//10.Gamma
		public byte [] Color_bar_        = {STX1, 0x0A, CSum, NonU, RStV, NonU, RStV};//11.Color bar
		public byte [] AES_ALC_          = {STX1, 0x0B, CSum, NonU, RStV, NonU, RStV};//12.AES/ALC
		public byte [] FLC_              = {STX1, 0x0C, CSum, NonU, RStV, NonU, RStV};//13.FLC
		public byte [] Sense_up_         = {STX1, 0x0D, CSum, NonU, RStV, NonU, RStV};//14.SENSE-UP/SOFT_BRIGHT
		public byte [] Day_Night_        = {STX1, 0x0E, CSum, NonU, RStV, NonU, RStV};//15.Day/Night
		public byte [] Shutter_          = {STX1, 0x0F, CSum, NonU, RStV, NonU, RStV};//16.Shutter
		
//	setup2
		public byte [] setup2_all_read   = {STX2, 0x00, CSum, NonU, RStV, NonU, RStV};//101.All READ
		/// <summary>
		/// Command numbers jump from 0x00 to 0x02 and from 0x05 to 0x07; the numbers are not
		/// contiguous.
		/// </summary>
		public byte [] Sense_up_max_     = {STX2, 0x02, CSum, NonU, RStV, NonU, RStV};//102.SENSE-UP MAX select
		public byte [] Title_ONOFF_      = {STX2, 0x03, CSum, NonU, RStV, NonU, RStV};//103.Title ON/OFF
		public byte [] Title_Position_   = {STX2, 0x04, CSum, NonU, RStV, NonU, RStV};//104.Title row and col
		public byte [] Title_Character_  = {STX2, 0x05, CSum, NonU, RStV, NonU, RStV};//105.Title characters
		public byte [] MaskA_ONOFF_      = {STX2, 0x07, CSum, NonU, RStV, NonU, RStV};//106.Mask A ON/OFF
		public byte [] MaskB_ONOFF_      = {STX2, 0x08, CSum, NonU, RStV, NonU, RStV};//107.Mask B ON/OFF
		public byte [] MaskC_ONOFF_      = {STX2, 0x09, CSum, NonU, RStV, NonU, RStV};//108.Mask C ON/OFF
		public byte [] MaskD_ONOFF_      = {STX2, 0x0A, CSum, NonU, RStV, NonU, RStV};//109.Mask D ON/OFF
		public byte [] Priority_         = {STX2, 0x0B, CSum, NonU, RStV, NonU, RStV};//110.Priority

//	setup1	set	read
		public byte [] Mask_Position_Limit={stx0, 0x00, CSum, NonU, RStV, NonU, RStV};//901.Mask H/V start and end position limit
		public byte [] MaskA_Position_    ={stx1, 0x00, CSum, NonU, RStV, NonU, RStV};//902.Mask A Row start and end position
		public byte [] MaskB_Position_    ={stx2, 0x00, CSum, NonU, RStV, NonU, RStV};//903.Mask B Row start and end position
		public byte [] MaskC_Position_    ={stx3, 0x00, CSum, NonU, RStV, NonU, RStV};//904.Mask C Row start and end position
		public byte [] MaskD_Position_    ={stx4, 0x00, CSum, NonU, RStV, NonU, RStV};//905.Mask D Row start and end position


//	Comand	参照説明書＆その他
		public byte [] OSD_menu_control  = {STX4, 0x01, CSum, NonU, RStV, NonU, RStV};//OSD menu control
	}
}
