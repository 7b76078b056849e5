/*
 * Plays sounds embedded in the entry assembly through one shared instance, choosing the resource
 * by number; nothing plays when config.sound_flg is "0". Play closes any stream that is still
 * waiting, opens the new resource stream and starts a worker thread. The worker takes the shared
 * stream with Interlocked.Exchange, plays it to the end and then starts another worker to pick up
 * a stream stored during playback. An unknown number leaves the stream null, so no thread starts,
 * and every exception is swallowed.
 */
namespace WebBrowser {
	using System;
	using System.Threading;
	using System.Reflection;
	using System.IO;
	using System.Media;

	/// <summary>
	/// サウンド処理クラス
	/// </summary>
	public class Sound{

		/// <summary>
		/// 音再生スレッド
		/// </summary>
		private Thread thread;
		/// <summary>
		/// Streamオブジェクト
		/// </summary>
		private Stream stream;

		/// <summary>
		/// Created when the type is first used, which also fetches the Config instance at that
		/// point.
		/// </summary>
		private static Sound sound = new Sound();

		/// <summary>
		/// Assemblyオブジェクト
		/// </summary>
		private Assembly assembly = Assembly.GetEntryAssembly();	//自分のアセンブリを取得

		/// <summary>
		/// Configオブジェクト
		/// </summary>
		private Config config = Config.GetInstance();

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		private Sound(){
		}

		/// <summary>
		/// Soundオブジェクトの取得
		/// </summary>
		/// <returns>Soundオブジェクト</returns>
		public static Sound GetInstance(){
			return sound;
		}

		/// <summary>
		/// サウンドを鳴らす
		/// </summary>
		/// <param name="i">サウンド番号</param>
		public void Play(int i){
			//サウンド設定判定
			if("0".Equals(config.sound_flg)){
				return;			
			}

			try{
				//まだ再生されていないStreamは閉じる
				Stream old = Interlocked.Exchange(ref stream, null);
				// A stream that an earlier Play stored but no worker has taken yet is closed, so
				// only the newest request waits; a stream a worker already holds keeps playing.
				if(old != null){
					old.Close();
				}
				//サウンドファイルの指定
				if(i == 0){
					stream = assembly.GetManifestResourceStream("WebBrowser.s01.wav");
				}else if(i == 1){
					stream = assembly.GetManifestResourceStream("WebBrowser.s03.wav");
				}else if(i == 2){
					stream = assembly.GetManifestResourceStream("WebBrowser.s03.wav");
				}else if(i == 3){
					// Next(3) returns 0, 1 or 2, picking one of three resources with equal chance.
					Random rnd = new Random();
					int vars = rnd.Next(3);
					if(vars == 0){
						stream = assembly.GetManifestResourceStream("WebBrowser.end.wav");
					}else if(vars == 1){
						stream = assembly.GetManifestResourceStream("WebBrowser.matane.wav");
					}else{
						stream = assembly.GetManifestResourceStream("WebBrowser.byby.wav");
					}
				}else if(i == 4){
					stream = assembly.GetManifestResourceStream("WebBrowser.login.wav");

				}else if(i == 20){
					DateTime dt = DateTime.Now;
					int dt_hour = dt.Hour;
					Random rnd = new Random();
					// Half the time the resource depends on the hour: hours 0–12 pick one and
					// 13–23 another, since Hour never exceeds 23.
					int vars = rnd.Next(2);
					if(vars == 0){
						if(dt_hour>=0 && dt_hour<=12){	
							stream = assembly.GetManifestResourceStream("WebBrowser.oha.wav");
						}else if(dt_hour>12 && dt_hour<=24){
							stream = assembly.GetManifestResourceStream("WebBrowser.konni.wav");
						}
					}else{
						stream = assembly.GetManifestResourceStream("WebBrowser.iei.wav");

					}
				}else if(i == 31){
					stream = assembly.GetManifestResourceStream("WebBrowser.reset.wav");

				}else if(i == 32){
					stream = assembly.GetManifestResourceStream("WebBrowser.clear.wav");		
				}else if(i == 33){
					stream = assembly.GetManifestResourceStream("WebBrowser.cancel.wav");		
				}else if(i == 34){
					stream = assembly.GetManifestResourceStream("WebBrowser.sakusei.wav");
				}else if(i == 103){
					stream = assembly.GetManifestResourceStream("WebBrowser.arigatou.wav");
				}else if(i == 104){
					stream = assembly.GetManifestResourceStream("WebBrowser.copy.wav");
				}else if(i == 201){
					stream = assembly.GetManifestResourceStream("WebBrowser.osirasegaarimasu.wav");
				}else if(i == 202){
					stream = assembly.GetManifestResourceStream("WebBrowser.hixyouzi.wav");
				}else if(i == 203){
					stream = assembly.GetManifestResourceStream("WebBrowser.okiniiri.wav");
				}else if(i == 204){
					stream = assembly.GetManifestResourceStream("WebBrowser.ok.wav");
				}else if(i == 205){
					stream = assembly.GetManifestResourceStream("WebBrowser.bubu.wav");
				}else if(i == 206){
					stream = assembly.GetManifestResourceStream("WebBrowser.modoru.wav");
				}else if(i == 207){
					stream = assembly.GetManifestResourceStream("WebBrowser.tugie.wav");
				}else if(i == 208){
					stream = assembly.GetManifestResourceStream("WebBrowser.sakuzixyo.wav");
				}


				
				//ファイルの読込みに成功した場合
				if(stream != null){
					//スレッドの起動
					thread = new Thread(new ThreadStart(worker));
					// Each call starts a new thread, and the field keeps only the latest one.
					thread.Start();
				}

			}catch(Exception){
			}
		}


		/// <summary>
		/// 音スレッドワーカー
		/// </summary>
		private void worker(){
			//再生するStreamを取り出し、次のPlayが設定するStreamとは分ける
			Stream playing = Interlocked.Exchange(ref stream, null);
			try{
				if(playing != null){
					System.Media.SoundPlayer st = new System.Media.SoundPlayer(playing);
					st.PlaySync();
					st.Dispose();
					playing.Close();

					// This worker and the thread started by Play compete for any stream stored
					// during playback; whichever gets it first plays it, and the other finds null
					// and exits without starting another thread.
					thread = new Thread(new ThreadStart(worker));
					thread.Start();
				}
			}catch(Exception){
			}
		}		
	}

}//namespace
