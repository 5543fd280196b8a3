/*
 * Loads the user settings from setting.xml with XmlSerializer. When the file is missing, it
 * creates default values and writes them out at once. Values holds the serialized public fields,
 * and its Save writes them back to the same file.
 */
using System.IO;
using System.Xml.Serialization;

namespace MTVtool
{
	/// <summary>
	/// ユーザ設定。Dai1math.xml_path() の setting.xml から読み、無ければ既定値で作る。
	/// </summary>
	public class Setting
	{
		public Values current;

		public class Values
		{
			/// <summary>
			/// A field that is missing from the XML keeps the initializer value given here, because
			/// the serializer only sets the elements it finds.
			/// </summary>
			public string Name = "";//登録者名
			public int Key;//アクティベーションキー
			public int PID;//プロダクツID
			public string Addin = "b_SGR.dll";//仮想シャッターのアドイン (addins/)
			public int Exposure = 1000;//露出
			public bool Shutter_Sound = true;//シャッター音
			public int Stack_Height = 10;//合成数
			public bool Sharp_filtter = false;//シャープネス
			public double Sharp_factor = 1;//シャープネスの強さ
			public bool Bright_Center = true;//輝度の重心で合成
			public bool Double_Size = false;//2倍サイズで合成
			public double High_Limit = 0.1;//輝度100%にする画素の割合(%)
			public double Low_Limit = 1;//輝度0にする画素の割合(%)
			public int Compression = 50;//JPEG品質

			/// <summary>
			/// 設定ファイルに保存
			/// </summary>
			public void Save()
			{
				// The folder must exist before StreamWriter can create the file. Calling this when
				// the folder is already there does nothing.
				Directory.CreateDirectory(Dai1math.xml_path());
				using (StreamWriter w = new StreamWriter(file()))
				{
					new XmlSerializer(typeof(Values)).Serialize(w, this);
				}
			}
		}

		public Setting()
		{
			// A file that exists but is malformed makes Deserialize throw, and that exception
			// leaves the constructor.
			if (File.Exists(file()))
			{
				using (StreamReader r = new StreamReader(file()))
				{
					current = (Values)new XmlSerializer(typeof(Values)).Deserialize(r);
				}
			}
			else
			{
				current = new Values();
				current.Save();
			}
		}

		static string file()
		{
			return Dai1math.xml_path() + "\\setting.xml";
		}
	}
}
