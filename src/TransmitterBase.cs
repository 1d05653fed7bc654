/*
 * Serializable base for a transmitter model: it stores the model name given at construction,
 * exposes read, write and monitoring steps that each report a CommunicationStatus, and lazily
 * builds a print document whose pages are drawn by an overridable handler. Each step here returns
 * Wait or does nothing until a subclass overrides it.
 */
using System;

namespace MineTra
{
	/// <summary>
	/// 送信機クラスの基底クラス
	/// </summary>
	[System.Serializable]
	public abstract class TransmitterBase
	{
		/// <summary>
		/// Excluded from serialization, so after deserialization this is null and the PrintDocument
		/// getter rebuilds it on first use.
		/// </summary>
		[NonSerialized]
		protected System.Drawing.Printing.PrintDocument printDocument;

		/// <summary>
		/// 新しいインスタンスを生成する。
		/// 機種名を設定し初期化する
		/// </summary>
		public TransmitterBase(string name)
		{
			this.Name = name;
		}

		public System.Drawing.Printing.PrintDocument PrintDocument
		{
			get
			{
				// Creating and subscribing only when null keeps OnPrintProtocolPage attached once
				// per document.
				if (printDocument == null)
				{
					printDocument = new System.Drawing.Printing.PrintDocument();
					printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintProtocolPage);
				}

				return printDocument;
			}
		}

		/// <summary>
		/// 機種名
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// 送信機から読込開始
		/// </summary>
		public virtual void InitReadFromTransmitter() { }

		/// <summary>
		/// 送信機から読込を試行
		/// </summary>
		/// <returns>処理の進捗状態</returns>
		public virtual CommunicationStatus TryReadFromTransmitter() { return CommunicationStatus.Wait; }

		public virtual CommunicationStatus InitReadMoreFromTransmitter() { return CommunicationStatus.Wait; }
		public virtual CommunicationStatus TryReadMoreFromTransmitter() { return CommunicationStatus.Wait; }

		/// <summary>
		/// 送信機へ書込開始
		/// </summary>
		/// <returns>処理の進捗状態</returns>
		public virtual CommunicationStatus InitWriteToTransmitter() { return CommunicationStatus.Wait; }

		/// <summary>
		/// 送信機への書込が終了するまで待つ
		/// </summary>
		/// <returns>処理の進捗状態</returns>
		public virtual CommunicationStatus TryWaitForWriteComplete() { return CommunicationStatus.Wait; }

		/// <summary>
		/// 送信機から監視送信が行われるのを待つ
		/// </summary>
		/// <returns>処理の進捗状態</returns>
		public virtual CommunicationStatus MonitoringTransmitter() { return CommunicationStatus.Wait; }

		/// <summary>
		/// The default handler draws nothing on the page.
		/// </summary>
		virtual protected void OnPrintProtocolPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{

		}
	}
}
