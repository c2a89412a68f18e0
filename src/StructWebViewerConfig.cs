/*
 * Plain value structs that carry viewer settings to and from the config reader and writer. A
 * ViewerConfig holds the split, mode, sequence time and info-display choices as strings, plus a
 * list of ViewerCameraInfo entries that pair a viewer number with a camera MAC.
 */
namespace VelbeNia
{
	/// <summary>
	/// ViewerCameraInfo構造体を定義したクラス
	/// </summary>
	public struct ViewerCameraInfo
	{
		/// <summary>
		/// Struct equality compares both strings field by field, which is how edits are detected; a
		/// default instance has both fields null.
		/// </summary>
		public string viewerNo;					//!< viewer番号
		public string cameraMac;				//!< カメラMAC

		public ViewerCameraInfo(string viewerNo, string cameraMac)
		{
			this.viewerNo = viewerNo;
			this.cameraMac = cameraMac;
		}
	}

	/// <summary>
	/// ViewerConfig構造体を定義したクラス
	/// </summary>
	public struct ViewerConfig
	{
		public string viewerSplit;						//!< 多分割	
		public string viewerMode;						//!< シーケンス（単画面orシーケンス）
		public string seqTime;							//!< シーケンスタイム（５～６０）
		public string showInfo;							//!< 情報表示テキスト

		//ViewerCamera
		public System.Collections.Generic.List<ViewerCameraInfo> viewerCameraInfo;		//!< カメラ表示設定
		/// <summary>
		/// The list is a reference, so copying a ViewerConfig shares one camera list until a new
		/// list is assigned.
		/// </summary>
		public ViewerConfig(string viewerSplit,
								string viewerMode,
								string seqTime,
								string showInfo,
								System.Collections.Generic.List<ViewerCameraInfo> viewerCameraInfo)
		{
			this.viewerSplit = viewerSplit;
			this.viewerMode = viewerMode;
			this.seqTime = seqTime;
			this.showInfo = showInfo;
			this.viewerCameraInfo = viewerCameraInfo;
		}
	}

	/// <summary>
	/// WebAccessConfig構造体を定義したクラス
	/// </summary>
	public struct WebAccessConfig
	{
		public string username;						//!< ユーザー名
		public string password;							//!< パスワード
		public WebAccessConfig(string username, string password)
		{
			this.username = username;
			this.password = password;
		}
	}

}
