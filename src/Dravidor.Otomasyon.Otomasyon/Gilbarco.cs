/*
 * Drives one pump controller at address Adres over the serial port held by GWriter, and turns its
 * status replies into sale authorization, live display updates and database records. Polling is
 * meant to be called again and again: Poll sends the address and reads a two-character status, and
 * a switch on its first letter handles idle upkeep, a nozzle call that may need a vehicle ID or
 * staff and customer cards, authorization, reading the running dose, and completion. Totals and
 * price changes asked for through TotalSorgula and FiyatDegistir only set flags, which the next
 * idle reply acts on. Every other command goes through WriteNozzle, which hands the bytes to the
 * port, waits, reads byte by byte and strips the echo; CheckSum frames the price and preset
 * commands and checks the sale and totals records. Finished sales go to TankDelivery, and to
 * CariHareketEkle for credit cards; totals go to TotalKaydet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Dravidor.Otomasyon.Data;
using Dravidor.Otomasyon.Otomasyon;
using Dravidor.Otomasyon.Servis;
using MevcutLookUp = Dravidor.Otomasyon.Servis.MevcutLookUp;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace Dravidor.Otomasyon.Otomasyon
{
	/// <summary>
	/// Adres, totalsor and Beyinlistesi are stored in Arabirim, and the overrides below only
	/// forward to base.
	/// </summary>
	public class Gilbarco : Arabirim
	{
		/// <summary>
		/// Signatures for the seven public events below: each handler gets an int pInx, the nozzle
		/// handlers add a byte NozzleNo, and Autorized adds a shift number and date.
		/// </summary>
		public delegate void AutorizedEventHandler(int pInx, string ShiftNo, DateTime ShiftDate);


		public delegate void ConnectionCutEventHandler(int pInx);


		public delegate void FillingCompletedEventHandler(int pInx);


		public delegate void FillingEventHandler(int pInx);


		public delegate void GetElkTotalsEventHandler(int pInx);


		public delegate void NozzleINEventHandler(int pInx, byte NozzleNo);


		public delegate void NozzleOUTEventHandler(int pInx, byte NozzleNo);

		/// <summary>
		/// Lets CloseFormLoad pass itself to Control.Invoke when it runs off the form's thread.
		/// </summary>
		private delegate void FrmClose();

		/// <summary>
		/// Backing delegates for the events; only the add and remove accessors below change them.
		/// </summary>
		private AutorizedEventHandler AutorizedEvent;

		private ConnectionCutEventHandler ConnectionCutEvent;

		private FillingEventHandler FillingEvent;

		private FillingCompletedEventHandler FillingCompletedEvent;

		private GetElkTotalsEventHandler GetElkTotalsEvent;

		private NozzleINEventHandler NozzleINEvent;

		private NozzleOUTEventHandler NozzleOUTEvent;

		/// <summary>
		/// Staff cards. A read serial counts as staff when FindPerKart finds it here, and a card
		/// reader sale is authorized only after a staff card.
		/// </summary>
		private List<Kart> _PerKartList;

		/// <summary>
		/// Vehicle-ID devices. The call branch picks the one whose TabancaId matches the active
		/// nozzle.
		/// </summary>
		private List<TasitTanimaCihazlari> _TTSCihazListesi;

		/// <summary>
		/// Device chosen in the call branch. It stays set after the sale: ReadTrsAck clears its
		/// vehicle ID and the busy branch rereads through it.
		/// </summary>
		private TasitTanimaCihazlari _tasitTanima;

		private DB _Db;

		private GilbarcoWriter _GWriter;

		private bool _fiyatdegistir;

		private UcBeyin _Ekran;

		/// <summary>
		/// Nozzles of the first Beyin given to the constructor, looked up by TabancaNo when the
		/// lifted nozzle is found, when totals are parsed and when prices are sent.
		/// </summary>
		private List<Tabanca> _NozzleList;

		/// <summary>
		/// Filled by TotalSorgula() with the nozzles of every Beyin.
		/// </summary>
		private List<Tabanca> _TotalizerList;

		/// <summary>
		/// Nozzle of the current sale. FindCurrentNozzle sets it from the pump's status reply,
		/// PumpTotalRequest borrows it as a loop variable, and it goes back to null after a sale is
		/// booked or on a D reply. The A and F branches and the card code read its members
		/// directly, so they rely on it being set earlier in the cycle.
		/// </summary>
		private Tabanca _AktifTabanca;

		private bool _totalsor;

		/// <summary>
		/// Counts replies from a different address inside Poll; Poll resets it to 0 before
		/// returning.
		/// </summary>
		private int _TimeOut;

		private PompaDurum _PompaDurumu;

		private bool _KartOkuyucuVarmi;

		private KartOkuyucu _KartOkuyucu;

		/// <summary>
		/// Countdown for Arfid10Reader in the idle branch. At 0 the reader gets Bootup and the
		/// count is set to 15, and each other idle poll lowers it by 1. So Bootup runs on idle
		/// polls 1, 17, 33 and so on.
		/// </summary>
		private int KartOkuyucuSilinecekFSKayitSayisi;

		private bool _HaneKaydir;

		/// <summary>
		/// Only the values 4, 6, 7 and 9 change anything: ReadNozzleDose then moves the running
		/// amount one decimal place.
		/// </summary>
		private int _HaneleriKaydir;

		/// <summary>
		/// Cleared by WriteNozzle after each exchange that does not throw.
		/// </summary>
		private bool _pumpcommerror;

		private bool _exitLoop;

		/// <summary>
		/// Progress form. TotalKaydet closes it once every nozzle's total has been saved.
		/// </summary>
		private FrmLoading FrmLoading;

		/// <summary>
		/// Each add and remove below reads the current delegate, builds the combined or reduced one
		/// and stores it only if nothing else changed it in between. All seven events use the same
		/// pattern.
		/// </summary>
		public event AutorizedEventHandler Autorized
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				AutorizedEventHandler autorizedEventHandler = AutorizedEvent;
				AutorizedEventHandler autorizedEventHandler2;
				do
				{
					autorizedEventHandler2 = autorizedEventHandler;
					AutorizedEventHandler value2 = (AutorizedEventHandler)System.Delegate.Combine(autorizedEventHandler2, value);
					// CompareExchange stores value2 only if AutorizedEvent still holds the
					// delegate read at the start of this pass. Otherwise it returns the newer
					// delegate and the loop combines again, so a handler added at the same time
					// from another thread is kept.
					autorizedEventHandler = Interlocked.CompareExchange(ref AutorizedEvent, value2, autorizedEventHandler2);
				}
				while (autorizedEventHandler != autorizedEventHandler2);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				AutorizedEventHandler autorizedEventHandler = AutorizedEvent;
				AutorizedEventHandler autorizedEventHandler2;
				do
				{
					autorizedEventHandler2 = autorizedEventHandler;
					AutorizedEventHandler value2 = (AutorizedEventHandler)System.Delegate.Remove(autorizedEventHandler2, value);
					autorizedEventHandler = Interlocked.CompareExchange(ref AutorizedEvent, value2, autorizedEventHandler2);
				}
				while (autorizedEventHandler != autorizedEventHandler2);
			}
		}

		/// <summary>
		/// Same lock-free add and remove as Autorized, on ConnectionCutEvent.
		/// </summary>
		public event ConnectionCutEventHandler ConnectionCut
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				ConnectionCutEventHandler connectionCutEventHandler = ConnectionCutEvent;
				ConnectionCutEventHandler connectionCutEventHandler2;
				do
				{
					connectionCutEventHandler2 = connectionCutEventHandler;
					ConnectionCutEventHandler value2 = (ConnectionCutEventHandler)System.Delegate.Combine(connectionCutEventHandler2, value);
					connectionCutEventHandler = Interlocked.CompareExchange(ref ConnectionCutEvent, value2, connectionCutEventHandler2);
				}
				while (connectionCutEventHandler != connectionCutEventHandler2);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				ConnectionCutEventHandler connectionCutEventHandler = ConnectionCutEvent;
				ConnectionCutEventHandler connectionCutEventHandler2;
				do
				{
					connectionCutEventHandler2 = connectionCutEventHandler;
					ConnectionCutEventHandler value2 = (ConnectionCutEventHandler)System.Delegate.Remove(connectionCutEventHandler2, value);
					connectionCutEventHandler = Interlocked.CompareExchange(ref ConnectionCutEvent, value2, connectionCutEventHandler2);
				}
				while (connectionCutEventHandler != connectionCutEventHandler2);
			}
		}

		public event FillingEventHandler Filling
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				FillingEventHandler fillingEventHandler = FillingEvent;
				FillingEventHandler fillingEventHandler2;
				do
				{
					fillingEventHandler2 = fillingEventHandler;
					FillingEventHandler value2 = (FillingEventHandler)System.Delegate.Combine(fillingEventHandler2, value);
					fillingEventHandler = Interlocked.CompareExchange(ref FillingEvent, value2, fillingEventHandler2);
				}
				while (fillingEventHandler != fillingEventHandler2);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				FillingEventHandler fillingEventHandler = FillingEvent;
				FillingEventHandler fillingEventHandler2;
				do
				{
					fillingEventHandler2 = fillingEventHandler;
					FillingEventHandler value2 = (FillingEventHandler)System.Delegate.Remove(fillingEventHandler2, value);
					fillingEventHandler = Interlocked.CompareExchange(ref FillingEvent, value2, fillingEventHandler2);
				}
				while (fillingEventHandler != fillingEventHandler2);
			}
		}

		public event FillingCompletedEventHandler FillingCompleted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				FillingCompletedEventHandler fillingCompletedEventHandler = FillingCompletedEvent;
				FillingCompletedEventHandler fillingCompletedEventHandler2;
				do
				{
					fillingCompletedEventHandler2 = fillingCompletedEventHandler;
					FillingCompletedEventHandler value2 = (FillingCompletedEventHandler)System.Delegate.Combine(fillingCompletedEventHandler2, value);
					fillingCompletedEventHandler = Interlocked.CompareExchange(ref FillingCompletedEvent, value2, fillingCompletedEventHandler2);
				}
				while (fillingCompletedEventHandler != fillingCompletedEventHandler2);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				FillingCompletedEventHandler fillingCompletedEventHandler = FillingCompletedEvent;
				FillingCompletedEventHandler fillingCompletedEventHandler2;
				do
				{
					fillingCompletedEventHandler2 = fillingCompletedEventHandler;
					FillingCompletedEventHandler value2 = (FillingCompletedEventHandler)System.Delegate.Remove(fillingCompletedEventHandler2, value);
					fillingCompletedEventHandler = Interlocked.CompareExchange(ref FillingCompletedEvent, value2, fillingCompletedEventHandler2);
				}
				while (fillingCompletedEventHandler != fillingCompletedEventHandler2);
			}
		}

		public event GetElkTotalsEventHandler GetElkTotals
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				GetElkTotalsEventHandler getElkTotalsEventHandler = GetElkTotalsEvent;
				GetElkTotalsEventHandler getElkTotalsEventHandler2;
				do
				{
					getElkTotalsEventHandler2 = getElkTotalsEventHandler;
					GetElkTotalsEventHandler value2 = (GetElkTotalsEventHandler)System.Delegate.Combine(getElkTotalsEventHandler2, value);
					getElkTotalsEventHandler = Interlocked.CompareExchange(ref GetElkTotalsEvent, value2, getElkTotalsEventHandler2);
				}
				while (getElkTotalsEventHandler != getElkTotalsEventHandler2);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				GetElkTotalsEventHandler getElkTotalsEventHandler = GetElkTotalsEvent;
				GetElkTotalsEventHandler getElkTotalsEventHandler2;
				do
				{
					getElkTotalsEventHandler2 = getElkTotalsEventHandler;
					GetElkTotalsEventHandler value2 = (GetElkTotalsEventHandler)System.Delegate.Remove(getElkTotalsEventHandler2, value);
					getElkTotalsEventHandler = Interlocked.CompareExchange(ref GetElkTotalsEvent, value2, getElkTotalsEventHandler2);
				}
				while (getElkTotalsEventHandler != getElkTotalsEventHandler2);
			}
		}

		public event NozzleINEventHandler NozzleIN
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				NozzleINEventHandler nozzleINEventHandler = NozzleINEvent;
				NozzleINEventHandler nozzleINEventHandler2;
				do
				{
					nozzleINEventHandler2 = nozzleINEventHandler;
					NozzleINEventHandler value2 = (NozzleINEventHandler)System.Delegate.Combine(nozzleINEventHandler2, value);
					nozzleINEventHandler = Interlocked.CompareExchange(ref NozzleINEvent, value2, nozzleINEventHandler2);
				}
				while (nozzleINEventHandler != nozzleINEventHandler2);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				NozzleINEventHandler nozzleINEventHandler = NozzleINEvent;
				NozzleINEventHandler nozzleINEventHandler2;
				do
				{
					nozzleINEventHandler2 = nozzleINEventHandler;
					NozzleINEventHandler value2 = (NozzleINEventHandler)System.Delegate.Remove(nozzleINEventHandler2, value);
					nozzleINEventHandler = Interlocked.CompareExchange(ref NozzleINEvent, value2, nozzleINEventHandler2);
				}
				while (nozzleINEventHandler != nozzleINEventHandler2);
			}
		}

		public event NozzleOUTEventHandler NozzleOUT
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				NozzleOUTEventHandler nozzleOUTEventHandler = NozzleOUTEvent;
				NozzleOUTEventHandler nozzleOUTEventHandler2;
				do
				{
					nozzleOUTEventHandler2 = nozzleOUTEventHandler;
					NozzleOUTEventHandler value2 = (NozzleOUTEventHandler)System.Delegate.Combine(nozzleOUTEventHandler2, value);
					nozzleOUTEventHandler = Interlocked.CompareExchange(ref NozzleOUTEvent, value2, nozzleOUTEventHandler2);
				}
				while (nozzleOUTEventHandler != nozzleOUTEventHandler2);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				NozzleOUTEventHandler nozzleOUTEventHandler = NozzleOUTEvent;
				NozzleOUTEventHandler nozzleOUTEventHandler2;
				do
				{
					nozzleOUTEventHandler2 = nozzleOUTEventHandler;
					NozzleOUTEventHandler value2 = (NozzleOUTEventHandler)System.Delegate.Remove(nozzleOUTEventHandler2, value);
					nozzleOUTEventHandler = Interlocked.CompareExchange(ref NozzleOUTEvent, value2, nozzleOUTEventHandler2);
				}
				while (nozzleOUTEventHandler != nozzleOUTEventHandler2);
			}
		}

		/// <summary>
		/// Set in the constructor from perKartliste; FindPerKart reads it on every card decision.
		/// </summary>
		public List<Kart> PerKartList
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _PerKartList;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_PerKartList = value;
			}
		}

		public List<TasitTanimaCihazlari> TTSCihazListesi
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _TTSCihazListesi;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_TTSCihazListesi = value;
			}
		}

		public TasitTanimaCihazlari tasitTanima
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _tasitTanima;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_tasitTanima = value;
			}
		}

		public DB Db
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _Db;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_Db = value;
			}
		}

		/// <summary>
		/// Owns the port used by Poll, ReadData, WriteNozzle and Sleep. The constructor creates a
		/// new one for each instance.
		/// </summary>
		public GilbarcoWriter GWriter
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _GWriter;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_GWriter = value;
			}
		}

		/// <summary>
		/// Set by FiyatDegistir. The idle branch of Polling runs SetPrice and then clears it.
		/// </summary>
		public bool fiyatdegistir
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _fiyatdegistir;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_fiyatdegistir = value;
			}
		}

		public UcBeyin Ekran
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _Ekran;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_Ekran = value;
			}
		}

		public List<Tabanca> NozzleList
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _NozzleList;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_NozzleList = value;
			}
		}

		public List<Tabanca> TotalizerList
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _TotalizerList;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_TotalizerList = value;
			}
		}

		public Tabanca AktifTabanca
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _AktifTabanca;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_AktifTabanca = value;
			}
		}

		/// <summary>
		/// Backs the three-attempt address check in Poll.
		/// </summary>
		public int TimeOut
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _TimeOut;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_TimeOut = value;
			}
		}

		/// <summary>
		/// The pump address. Each command byte is a fixed base number plus Adres, and replies are
		/// matched against it.
		/// </summary>
		public override byte Adres
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return base.Adres;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				base.Adres = value;
			}
		}

		public PompaDurum PompaDurumu
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _PompaDurumu;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_PompaDurumu = value;
			}
		}

		public bool KartOkuyucuVarmi
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _KartOkuyucuVarmi;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_KartOkuyucuVarmi = value;
			}
		}

		public KartOkuyucu KartOkuyucu
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _KartOkuyucu;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_KartOkuyucu = value;
			}
		}

		public bool HaneKaydir
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _HaneKaydir;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_HaneKaydir = value;
			}
		}

		/// <summary>
		/// Copied from the first Beyin. ReadNozzleDose reads it to scale the amount.
		/// </summary>
		public int HaneleriKaydir
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _HaneleriKaydir;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_HaneleriKaydir = value;
			}
		}

		/// <summary>
		/// TotalSorgula sets it; the idle branch of Polling runs PumpTotalRequest once and clears
		/// it.
		/// </summary>
		public override bool totalsor
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return base.totalsor;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				base.totalsor = value;
			}
		}

		public override List<Beyin> Beyinlistesi
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return base.Beyinlistesi;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				base.Beyinlistesi = value;
			}
		}

		/// <summary>
		/// Nozzles, card reader and digit settings are taken only from pompalist[0], so the list
		/// needs at least one entry. The whole list is kept in Beyinlistesi for TotalSorgula. A new
		/// DB and GilbarcoWriter are created for each instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Gilbarco(byte adres, UcBeyin ekran, List<Yakit> yakitListesi, List<Beyin> pompalist, List<Kart> perKartliste, List<Kart> musKartListesi, string portid, List<TasitTanimaCihazlari> tasitTanimaList)
		{
			Adres = adres;
			YakitListesi = yakitListesi;
			Ekran = ekran;
			PerKartList = perKartliste;
			NozzleList = pompalist[0].TabancaListesi;
			GWriter = new GilbarcoWriter();
			KartOkuyucuVarmi = pompalist[0].KartOkuyucuVarmi;
			KartOkuyucu = pompalist[0].KartOkuyucu;
			HaneKaydir = pompalist[0].HaneKaydir;
			HaneleriKaydir = pompalist[0].HaneleriKaydir;
			Beyinlistesi = pompalist;
			TTSCihazListesi = tasitTanimaList;
			PortID = portid;
			Db = new DB();
			TotalizerList = new List<Tabanca>();
		}

		/// <summary>
		/// One polling pass. It reads one status and acts on it, sending further commands only
		/// where the status needs them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Polling()
		{
			string text = "";
			text = Poll().ToUpper();
			// Anything other than a two-character reply ends the pass here. That includes the
			// empty string Poll returns after an exception.
			if (text.Length != 2)
			{
				return;
			}
			string text2 = text.Substring(0, 1).ToUpper();
			switch (text2)
			{
			case "H":
			{
				// Every case first checks the address: "H" plus the reply's second character must
				// equal ByteToHexStr(Adres), or the pass ends.
				if ("H" + text.Substring(1, 1) != ByteToHexStr(Adres))
				{
					return;
				}
				// H marks the pump as calling; nothing is sent.
				PompaDurumu = PompaDurum.Call;
				return;
			}
			case "S":
			{
				if ("H" + text.Substring(1, 1) != ByteToHexStr(Adres))
				{
					return;
				}
				if (PompaDurumu == PompaDurum.Call)
				{
					// Update objects are built and then dropped here and below, so any change they
					// make on Ekran happens in their constructors.
					new Update(Ekran, 10);
				}
				if (KartOkuyucuVarmi)
				{
					if (KartOkuyucu is Arfid10Reader)
					{
						try
						{
							// Bootup runs when the countdown reaches 0, then the countdown
							// restarts at 15.
							if (KartOkuyucuSilinecekFSKayitSayisi == 0)
							{
								KartOkuyucu.Bootup();
								KartOkuyucuSilinecekFSKayitSayisi = 15;
							}
							else
							{
								KartOkuyucuSilinecekFSKayitSayisi--;
							}
							KartOkuyucu.ReadState();
						}
						catch (Exception ex)
						{
							string text3 = DateTime.Now.ToString() + " Kart Okuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex.Message + "\r\n";
							File.AppendAllText("LogHatalar.txt", text3);
						}
						try
						{
							// If FrmKartTanim.Aktif equals this reader's address, the reader is
							// left as it is. Otherwise the last read card is dropped and the main
							// screen is shown again on every idle poll.
							if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
							{
								KartOkuyucu.OkunanKartBilgisi = null;
								KartOkuyucu.DisplayMainScreen();
							}
						}
						catch (Exception ex2)
						{
							string text3 = DateTime.Now.ToString() + " Kart Okuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex2.Message + "\r\n";
							File.AppendAllText("LogHatalar.txt", text3);
						}
					}
					else if (KartOkuyucu is OrbusReader)
					{
						try
						{
							if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
							{
								KartOkuyucu.OkunanKartBilgisi = null;
								KartOkuyucu.DisplayMainScreen();
							}
						}
						catch (Exception ex3)
						{
							// When the Orbus display call fails, OrbusState is also set to
							// ErrorTransactionTimeout. The other readers only log: to
							// LogHatalar.txt for Arfid10Reader and to logOrbus.txt for the rest.
							KartOkuyucu.OrbusState = OrbusReaderState.ErrorTransactionTimeout;
							string text3 = DateTime.Now.ToString() + "KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex3.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
						}
					}
					else if (KartOkuyucu is RFIDReaderr)
					{
						try
						{
							if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
							{
								KartOkuyucu.OkunanKartBilgisi = null;
								KartOkuyucu.DisplayMainScreen();
							}
						}
						catch (Exception ex4)
						{
							string text3 = DateTime.Now.ToString() + " Kart Okuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex4.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
						}
					}
					else if (KartOkuyucu is RFIDReaderr2)
					{
						try
						{
							if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
							{
								KartOkuyucu.OkunanKartBilgisi = null;
								KartOkuyucu.DisplayMainScreen();
							}
						}
						catch (Exception ex5)
						{
							string text3 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex5.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
						}
					}
					else if (KartOkuyucu is TuvaReader)
					{
						try
						{
							if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
							{
								KartOkuyucu.OkunanKartBilgisi = null;
								KartOkuyucu.DisplayMainScreen();
								// Both Tuva reader types also clear the stored UID after going
								// back to the main screen.
								KartOkuyucu.ClearUID();
							}
						}
						catch (Exception ex6)
						{
							string text3 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex6.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
						}
					}
					else if (KartOkuyucu is TuvaReader2)
					{
						try
						{
							if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
							{
								KartOkuyucu.OkunanKartBilgisi = null;
								KartOkuyucu.DisplayMainScreen();
								KartOkuyucu.ClearUID();
							}
						}
						catch (Exception ex7)
						{
							string text3 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex7.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
						}
					}
					else if (KartOkuyucu is AsisCobraReader)
					{
						try
						{
							if (FrmKartTanim.Aktif != KartOkuyucu.Adres)
							{
								KartOkuyucu.OkunanKartBilgisi = null;
								// The AsisCobraReader gets no display call; only its card and UID
								// are cleared.
								KartOkuyucu.ClearUID();
							}
						}
						catch (Exception ex8)
						{
							string text3 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex8.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
						}
					}
				}
				// Pending totals and price requests are served only here, while the pump reports
				// idle. Totals go first, then prices, and each flag is cleared after its call
				// returns.
				if (totalsor)
				{
					PumpTotalRequest();
					totalsor = false;
				}
				if (fiyatdegistir)
				{
					SetPrice(false);
					fiyatdegistir = false;
				}
				new Update(Ekran, false, (int)Adres, Adres);
				PompaDurumu = PompaDurum.Idle;
				return;
			}
			case "E":
			{
				if ("H" + text.Substring(1, 1) != ByteToHexStr(Adres))
				{
					return;
				}
				// A call reply marks the pump as waiting. The nozzle is asked from the pump only
				// when none is active yet, so a nozzle found on an earlier pass is reused.
				PompaDurumu = PompaDurum.Call;
				if (AktifTabanca == null)
				{
					FindCurrentNozzle();
				}
				// With TTS equal to 1, the vehicle-ID path is tried first. Any other value, or no
				// active nozzle, skips to the second card block further down.
				if (AktifTabanca != null && AktifTabanca.TTS == 1)
				{
					// A device is chosen by TabancaId only when the nozzle's TasitID is set. If
					// none matches, tasitTanima keeps the device chosen on an earlier call.
					if (!string.IsNullOrEmpty(AktifTabanca.TasitID))
					{
						Guid tabancaID = AktifTabanca.TabancaID;
						foreach (TasitTanimaCihazlari current in TTSCihazListesi)
						{
							if (current.TabancaId == tabancaID)
							{
								tasitTanima = current;
								break;
							}
						}
					}
					if (tasitTanima != null)
					{
						// ReadVehicleID fills TasitId. An empty value or "J" counts as no vehicle,
						// and control drops through to the card check below.
						tasitTanima.ReadVehicleID();
						Guid tabancaId = tasitTanima.TabancaId;
						if (!string.IsNullOrEmpty(tabancaId.ToString()) && !string.IsNullOrEmpty(tasitTanima.TasitId) && tasitTanima.TasitId != "J")
						{
							// The ID is added to the PlakaBilgisiVer text with single quotes
							// doubled, and the first cell of the first row is taken as the plate.
							DataTable dataTable = Db.GetDataTable(MevcutLookUp.PlakaBilgisiVer + tasitTanima.TasitId.Replace("'", "''") + "'");
							string text3 = "";
							if (dataTable.Rows.Count > 0)
							{
								text3 = dataTable.Rows[0][0].ToString();
							}
							AktifTabanca.Plaka = text3;
							// If this ID has no plate, the pass ends without authorizing; the pump
							// stays in call and the next poll reads again. The plate is kept on
							// the nozzle for TankDelivery.
							if (string.IsNullOrEmpty(text3))
							{
								return;
							}
							int num = 0;
							decimal num2 = default(decimal);
							SqlParameter[] parameters = new SqlParameter[1]
							{
								Db.CreateParameter(DTPlaka, SqlDbType.VarChar, text3)
							};
							DataTable dataTable2 = Db.StoredProcedureCalistirDT(MevcutLookUp.TTSConfigGetir, parameters);
							if (dataTable2.Rows.Count > 0)
							{
								num = Convert.ToInt32(dataTable2.Rows[0]["Limit"].ToString());
								num2 = Convert.ToDecimal(dataTable2.Rows[0]["Tutar"].ToString());
							}
							// TTSConfigGetir gives Limit and Tutar for the plate. A Limit of 1 or
							// 5 becomes 0, which lets the sale through with no condition. Any
							// other Limit, including no row at all (num left at 0), becomes 2,
							// which needs a Tutar of at least 1. Example: Limit 3 with Tutar 50
							// authorizes with a 50 preset; Limit 3 with Tutar 0 returns without
							// authorizing.
							if (num == 1 || num == 5)
							{
								num = 0;
							}
							else
							{
								num = 2;
							}
							// num is now only 0 or 2, so this returns exactly when num is 2 and
							// Tutar is below 1.
							if (num != 0 && (num != 2 || !(num2 >= decimal.One)))
							{
								return;
							}
							new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
							// The preset is sent only after the pump acknowledges. SetVolume sends
							// nothing for a Tutar of zero, so a sale with no limit gets no preset
							// unless its row carries an amount.
							if (eSonlar(ReZ: true))
							{
								SetVolume(num2);
								Poll();
							}
							AuthorizeGonder();
							PompaDurumu = PompaDurum.Authorize;
							AktifTabanca.TabancaDurum = PompaDurum.Authorize;
							// YakitVermeTipi 3 marks a vehicle-ID sale. The busy branch uses it to
							// keep checking for the vehicle, and TankDelivery resets it together
							// with the plate.
							AktifTabanca.YakitVermeTipi = 3;
							return;
						}
					}
					// Reached on the TTS path when no device was found or no usable vehicle ID was
					// read. The card handling here matches the block used for other nozzles.
					if (KartOkuyucu is Arfid10Reader)
					{
						try
						{
							// The Arfid10Reader is driven by its State: a shown card ID turns into
							// a place-card prompt, and a waiting reader reads the card. After a
							// customer card it moves to reading the staff card, and the
							// ReadingWorksersCard state finishes the pair on a later poll.
							switch (KartOkuyucu.State)
							{
							case ArfidReaderState.ShowingCardId:
								KartOkuyucu.DisplayPlaceCard();
								break;
							case ArfidReaderState.WaitingForCardPlacement:
								KartOkuyucu.ReadCardID();
								KartOkuyucu.ClearUID();
								// FindPerKart returns null for an unknown serial, so this Contains
								// test is true only for a serial listed in PerKartList.
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.DisplayStartFilling();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKar))
								{
									KartOkuyucu.ReadWorkersCard();
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
								}
								else
								{
									KartOkuyucu.InvalidCard();
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.MusteriKartNo = "";
								}
								break;
							case ArfidReaderState.ShowingFillStatus:
								break;
							case ArfidReaderState.ReadingWorksersCard:
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.DisplayFilling();
								}
								break;
							}
						}
						catch (Exception ex10)
						{
							// On any reader error all three card numbers are set to null, so the
							// sale has to start again with new cards.
							try
							{
								KartOkuyucu.OkunanKartBilgisi = null;
								KartOkuyucu.MusteriKartNo = null;
								KartOkuyucu.PersonelKartNo = null;
							}
							catch (Exception ex11)
							{
								string text4 = DateTime.Now.ToString() + " Kart Okuyucu Adres= " + KartOkuyucu.Adres.ToString();
								text4 = text4 + " \r\nHata=" + ex11.Message + "\r\n";
								File.AppendAllText("logOrbus.txt", text4);
							}
							string text3 = DateTime.Now.ToString() + " Kart Okuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex10.Message + "\r\n";
							File.AppendAllText("LogHatalar.txt", text3);
						}
					}
					else if (KartOkuyucu is OrbusReader)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							// For this and the later readers, an empty value or "J" means no card
							// was read on this pass, and nothing changes.
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.ClearUID();
									KartOkuyucu.DisplayStartFilling();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusteriKart))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
									KartOkuyucu.DisplayMainScreen();
									// After a customer card, the Orbus reader is reset to its main
									// screen and asked to read again; a staff card is still needed
									// on a later pass.
									KartOkuyucu.ReadCardID();
								}
								else
								{
									KartOkuyucu.InvalidCard();
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
								}
							}
						}
						catch (Exception ex12)
						{
							KartOkuyucu.OrbusState = OrbusReaderState.ErrorTransactionTimeout;
							string text3 = DateTime.Now.ToString() + "KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex12.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
						}
					}
					else if (KartOkuyucu is RFIDReaderr)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							// The RFID, Tuva and Cobra readers take the staff and customer cards
							// in either order, one per pass, and clear the UID after each
							// decision. An unknown card clears both numbers without an
							// invalid-card message.
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKarFast))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex13)
						{
							string text3 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex13.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
							// The reader's UID is cleared even after a read error.
							KartOkuyucu.ClearUID();
						}
					}
					else if (KartOkuyucu is RFIDReaderr2)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKarFast2))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex14)
						{
							string text3 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex14.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
							KartOkuyucu.ClearUID();
						}
					}
					else if (KartOkuyucu is TuvaReader)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKarFastr))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex15)
						{
							string text3 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex15.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
							KartOkuyucu.ClearUID();
						}
					}
					else if (KartOkuyucu is TuvaReader2)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKarFast3))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex16)
						{
							string text3 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex16.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
							KartOkuyucu.ClearUID();
						}
					}
					else if (KartOkuyucu is AsisCobraReader)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindCobraMusKar))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex17)
						{
							string text3 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text3 = text3 + " \r\nHata=" + ex17.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text3);
							KartOkuyucu.ClearUID();
						}
					}
					// Authorization needs a staff card; a customer card alone only waits. "J" and
					// "N" in PersonelKartNo are treated as no card.
					if (!string.IsNullOrEmpty(KartOkuyucu.PersonelKartNo))
					{
						if (KartOkuyucu.PersonelKartNo.ToString() == "J" || KartOkuyucu.PersonelKartNo.ToString() == "N")
						{
							return;
						}
						// With a customer card, its IskontoPromosyon sets the price. A discount or
						// surcharge puts the promotion price into the nozzle's Fiyat and sends it
						// to the pump before authorizing; ReadTrsAck sends the nozzle's Birimfiyat
						// back after the sale.
						if (!string.IsNullOrEmpty(KartOkuyucu.MusteriKartNo))
						{
							IskontoPromosyon value = new IskontoPromosyon(KartOkuyucu.MusteriKartNo);
							KartOkuyucu.IskontoPromosyon = value;
							if (KartOkuyucu.IskontoPromosyon.Indirim || KartOkuyucu.IskontoPromosyon.Arttirim)
							{
								KartOkuyucu.IskontoPromosyon.YakitKodu = AktifTabanca.YakitKodu;
								AktifTabanca.Fiyat = KartOkuyucu.IskontoPromosyon.Fiyat;
								ChangePrice(AktifTabanca);
							}
						}
						new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
						AuthorizeGonder();
						// The staff name shown comes from FindPerKart, which found this serial
						// above.
						new Update(Ekran, FindPerKart(KartOkuyucu.PersonelKartNo).CariAdi, true, (int)Adres, Adres, true);
						PompaDurumu = PompaDurum.Authorize;
						AktifTabanca.TabancaDurum = PompaDurum.Authorize;
						return;
					}
					// Without a staff card, the display shows a zero amount, the pump is polled
					// once more and stays in call. The next E reply repeats the card check.
					new Update(Ekran, 0m, false, (int)Adres, Adres, AktifTabanca.BirimFiyat, 0m);
					Poll();
					return;
				}
				// Second card block, for nozzles that skip the TTS path. It matches the first
				// block except for the predicate names.
				if (KartOkuyucuVarmi)
				{
					if (KartOkuyucu is Arfid10Reader)
					{
						try
						{
							switch (KartOkuyucu.State)
							{
							case ArfidReaderState.ShowingCardId:
								KartOkuyucu.DisplayPlaceCard();
								break;
							case ArfidReaderState.WaitingForCardPlacement:
								KartOkuyucu.ReadCardID();
								KartOkuyucu.ClearUID();
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.DisplayStartFilling();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKarx))
								{
									KartOkuyucu.ReadWorkersCard();
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
								}
								else
								{
									KartOkuyucu.InvalidCard();
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.MusteriKartNo = "";
								}
								break;
							case ArfidReaderState.ShowingFillStatus:
								break;
							case ArfidReaderState.ReadingWorksersCard:
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.DisplayFilling();
								}
								break;
							}
						}
						catch (Exception ex18)
						{
							try
							{
								KartOkuyucu.OkunanKartBilgisi = null;
								KartOkuyucu.MusteriKartNo = null;
								KartOkuyucu.PersonelKartNo = null;
							}
							catch (Exception ex19)
							{
								string text6 = DateTime.Now.ToString() + " Kart Okuyucu Adres= " + KartOkuyucu.Adres.ToString();
								text6 = text6 + " \r\nHata=" + ex19.Message + "\r\n";
								File.AppendAllText("logOrbus.txt", text6);
							}
							string text5 = DateTime.Now.ToString() + " Kart Okuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text5 = text5 + " \r\nHata=" + ex18.Message + "\r\n";
							File.AppendAllText("LogHatalar.txt", text5);
						}
					}
					else if (KartOkuyucu is OrbusReader)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.ClearUID();
									KartOkuyucu.DisplayStartFilling();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusteriKartx))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
									KartOkuyucu.DisplayMainScreen();
									KartOkuyucu.ReadCardID();
								}
								else
								{
									KartOkuyucu.InvalidCard();
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
								}
							}
						}
						catch (Exception ex20)
						{
							KartOkuyucu.OrbusState = OrbusReaderState.ErrorTransactionTimeout;
							string text5 = DateTime.Now.ToString() + "KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text5 = text5 + " \r\nHata=" + ex20.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text5);
						}
					}
					else if (KartOkuyucu is RFIDReaderr)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKarFastx))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex21)
						{
							string text5 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text5 = text5 + " \r\nHata=" + ex21.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text5);
							KartOkuyucu.ClearUID();
						}
					}
					else if (KartOkuyucu is RFIDReaderr2)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKarFast2x))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex22)
						{
							string text5 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text5 = text5 + " \r\nHata=" + ex22.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text5);
							KartOkuyucu.ClearUID();
						}
					}
					else if (KartOkuyucu is TuvaReader)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKarFastxx))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex23)
						{
							string text5 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text5 = text5 + " \r\nHata=" + ex23.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text5);
							KartOkuyucu.ClearUID();
						}
					}
					else if (KartOkuyucu is TuvaReader2)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindMusKarFast3x))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex24)
						{
							string text5 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text5 = text5 + " \r\nHata=" + ex24.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text5);
							KartOkuyucu.ClearUID();
						}
					}
					else if (KartOkuyucu is AsisCobraReader)
					{
						try
						{
							KartOkuyucu.ReadCardID();
							if ((KartOkuyucu.OkunanKartBilgisi != "J") && (KartOkuyucu.OkunanKartBilgisi != ""))
							{
								if (PerKartList.Contains(FindPerKart(KartOkuyucu.OkunanKartBilgisi)))
								{
									KartOkuyucu.PersonelKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else if (StaticClass.MusteriKartListesi.Any(FindCobraMusKarx))
								{
									KartOkuyucu.MusteriKartNo = KartOkuyucu.OkunanKartBilgisi;
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.ClearUID();
								}
								else
								{
									KartOkuyucu.OkunanKartBilgisi = "";
									KartOkuyucu.MusteriKartNo = "";
									KartOkuyucu.PersonelKartNo = "";
									KartOkuyucu.ClearUID();
								}
							}
						}
						catch (Exception ex25)
						{
							string text5 = DateTime.Now.ToString() + " KartOkuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text5 = text5 + " \r\nHata=" + ex25.Message + "\r\n";
							File.AppendAllText("logOrbus.txt", text5);
							KartOkuyucu.ClearUID();
						}
					}
					if (!string.IsNullOrEmpty(KartOkuyucu.PersonelKartNo))
					{
						if (KartOkuyucu.PersonelKartNo.ToString() == "J" || KartOkuyucu.PersonelKartNo.ToString() == "N")
						{
							return;
						}
						if (!string.IsNullOrEmpty(KartOkuyucu.MusteriKartNo))
						{
							IskontoPromosyon value2 = new IskontoPromosyon(KartOkuyucu.MusteriKartNo);
							KartOkuyucu.IskontoPromosyon = value2;
							if (KartOkuyucu.IskontoPromosyon.Indirim || KartOkuyucu.IskontoPromosyon.Arttirim)
							{
								KartOkuyucu.IskontoPromosyon.YakitKodu = AktifTabanca.YakitKodu;
								AktifTabanca.Fiyat = KartOkuyucu.IskontoPromosyon.Fiyat;
								ChangePrice(AktifTabanca);
							}
						}
						new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
						AuthorizeGonder();
						new Update(Ekran, FindPerKart(KartOkuyucu.PersonelKartNo).CariAdi, true, (int)Adres, Adres, true);
						PompaDurumu = PompaDurum.Authorize;
						AktifTabanca.TabancaDurum = PompaDurum.Authorize;
						return;
					}
					new Update(Ekran, 0m, false, (int)Adres, Adres, AktifTabanca.BirimFiyat, 0m);
					Poll();
					return;
				}
				// With no card reader, every call is authorized at once.
				new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
				AuthorizeGonder();
				PompaDurumu = PompaDurum.Authorize;
				AktifTabanca.TabancaDurum = PompaDurum.Authorize;
				return;
			}
			case "A":
			{
				if ("H" + text.Substring(1, 1) != ByteToHexStr(Adres))
				{
					return;
				}
				// After the authorized reply, the nozzle state follows the pump. The reader test
				// below is true only for an OrbusReader.
				PompaDurumu = PompaDurum.Authorized;
				AktifTabanca.TabancaDurum = PompaDurum.Authorized;
				if (KartOkuyucuVarmi && !(KartOkuyucu is Arfid10Reader) && KartOkuyucu is OrbusReader)
				{
					KartOkuyucu.DisplayStartFilling();
				}
				// The display starts from a zero amount at the nozzle's unit price.
				new Update(Ekran, 0m, true, (int)Adres, Adres, AktifTabanca.BirimFiyat, 0m);
				return;
			}
			case "B":
			{
				if ("H" + text.Substring(1, 1) != ByteToHexStr(Adres))
				{
					return;
				}
				// Busy: with FrmOtmParametreler.TtsYakitKes on and a vehicle-ID sale, the vehicle
				// is read again on each busy poll.
				PompaDurumu = PompaDurum.Busy;
				if (AktifTabanca != null)
				{
					if (FrmOtmParametreler.TtsYakitKes && AktifTabanca.YakitVermeTipi == 3)
					{
						tasitTanima.ReadVehicleID();
						if (string.IsNullOrEmpty(tasitTanima.TasitId) || tasitTanima.TasitId == "J")
						{
							Tabanca obj = AktifTabanca;
							// TtsYakitVer counts missed vehicle reads in a row. Misses 1 to 5
							// raise it to 5, the sixth makes it 6 and calls PumpStop, and any
							// successful read sets it back to 0.
							int num4 = obj.TtsYakitVer + 1;
							obj.TtsYakitVer = num4;
							if (num4 >= 6)
							{
								AktifTabanca.TtsYakitVer = 0;
								PumpStop();
							}
						}
						else
						{
							AktifTabanca.TtsYakitVer = 0;
						}
					}
					AktifTabanca.TabancaDurum = PompaDurum.Busy;
					// Each busy pass reads and shows the running amount.
					ReadNozzleDose();
					return;
				}
				// With no active nozzle, this pass only looks the nozzle up; the dose is read from
				// the next busy reply.
				FindCurrentNozzle();
				return;
			}
			case "F":
			{
				if ("H" + text.Substring(1, 1) != ByteToHexStr(Adres))
				{
					return;
				}
				// F: the fill is finished, and TransComplete reads and books the sale record.
				PompaDurumu = PompaDurum.Unpaid;
				AktifTabanca.TabancaDurum = PompaDurum.Unpaid;
				TransComplete();
				return;
			}
			case "D":
			{
				if ("H" + text.Substring(1, 1) == ByteToHexStr(Adres))
				{
					// Polling replaces the Unpaid that Poll set for D with Paused. Any open sale
					// is booked, and the active nozzle is cleared in either case.
					PompaDurumu = PompaDurum.Paused;
					if (AktifTabanca != null)
					{
						TransComplete();
					}
					AktifTabanca = null;
				}
				return;
			}
			}
		}

		/// <summary>
		/// Shows the running amount and the litres derived from it, and tells Arfid10 and Orbus
		/// readers that filling is under way.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReadNozzleDose()
		{
			// Conversion.Val gives 0 for the empty string that ReadNozzleDoseEGIf returns on a bad
			// or missing reply, so that case shows zero amount and zero litres.
			float num = (float)Conversion.Val(ReadNozzleDoseEGIf());
			if (num == 0f)
			{
				new Update(Ekran, (decimal)num, true, (int)Adres, Adres, AktifTabanca.BirimFiyat, (decimal)num / AktifTabanca.BirimFiyat);
				return;
			}
			byte adres = Adres;
			try
			{
				// HaneleriKaydir 4, 6, 7 and 9 all move one decimal place; other values use the
				// digits as read. Example: digits 012345 read as 12345 and are shown as 1234.5
				// with setting 4.
				if (HaneleriKaydir == 4 || HaneleriKaydir == 7)
				{
					num /= 10f;
				}
				else if (HaneleriKaydir == 6 || HaneleriKaydir == 9)
				{
					num /= 10f;
				}
				// Litres are the amount divided by BirimFiyat: 1234.5 at 41.15 gives 30.
				new Update(Ekran, (decimal)num, true, (int)Adres, Adres, AktifTabanca.BirimFiyat, (decimal)num / AktifTabanca.BirimFiyat);
			}
			catch (Exception ex)
			{
				string text = DateTime.Now.ToString() + " Log5 " + " Adres=" + Adres.ToString() + " Pompa=" + adres.ToString();
				text = text + " \r\nHata=" + ex.Message + "\r\n";
				File.AppendAllText("logOrbus.txt", text);
			}
			// Only Arfid10Reader and OrbusReader are told that filling has started, and only once
			// a nonzero amount is seen.
			if (KartOkuyucuVarmi)
			{
				if (KartOkuyucu is Arfid10Reader)
				{
					if (num > 0f)
					{
						try
						{
							KartOkuyucu.DisplayFilling();
						}
						catch (Exception ex2)
						{
							string text = DateTime.Now.ToString() + " Kart Okuyucu Adres= " + KartOkuyucu.Adres.ToString();
							text = text + " \r\nHata=" + ex2.Message + "\r\n";
							File.AppendAllText("LogHatalar.txt", text);
						}
					}
				}
				else if (KartOkuyucu is OrbusReader && num > 0f)
				{
					try
					{
						KartOkuyucu.DisplayFilling();
					}
					catch (Exception ex3)
					{
						string text = DateTime.Now.ToString() + "Kart Okuyucu Adres= " + KartOkuyucu.Adres.ToString();
						text = text + " \r\nHata=" + ex3.Message + "\r\n";
						File.AppendAllText("logOrbus.txt", text);
					}
				}
			}
			new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
		}

		/// <summary>
		/// Asks the pump for the running amount with command byte 48 plus Adres. Returns six
		/// digits, or the empty string on any bad reply.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string ReadNozzleDoseEGIf()
		{
			byte[] command = new byte[1]
			{
				checked((byte)Math.Round(Conversion.Val("48") + (double)(int)Adres))
			};
			// Rxc 12 reads 6 bytes after a wait of 4 × 12 = 48 ms, which Sleep raises to its 80 ms
			// minimum.
			string text = WriteNozzle(command, 12, ReturnValue: true);
			if (StringType.StrCmp(text.Trim(), "", false) == 0)
			{
				return "";
			}
			// A reply that is not exactly 12 characters after trimming gives the empty string.
			if (Strings.Len(Strings.Trim(text)) != 12)
			{
				return "";
			}
			string text2 = text;
			byte hane = 2;
			// Keeps the second character of each of the six bytes, last byte first; each hane
			// conditional adds an empty string whichever way it goes. Example: the reply
			// 313233343536 gives 654321.
			text2 = text2.Substring(11, 1) + ((hane == 5) ? "" : "") + text2.Substring(9, 1) + ((hane == 4) ? "" : "") + text2.Substring(7, 1) + ((hane == 3) ? "" : "") + text2.Substring(5, 1) + ((hane == 2) ? "" : "") + text2.Substring(3, 1) + ((hane == 1) ? "" : "") + text2.Substring(1, 1);
			// Any character other than a digit, point or space, such as a hex letter, rejects the
			// whole value.
			return CharControl(text2) ? text2 : "";
		}

		/// <summary>
		/// True when every character is a digit, a point or a space. Returns false at the first
		/// other character; the empty string passes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CharControl(string Rx)
		{
			bool result = true;
			try
			{
				foreach (char c in Rx)
				{
					if ("0123456789. ".IndexOf(c) == -1)
					{
						return false;
					}
				}
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Asks which nozzle is lifted, makes it AktifTabanca, then sends that nozzle's price
		/// again. Each step waits for eSonlar's acknowledgement; without one, nothing changes and
		/// AktifTabanca stays as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FindCurrentNozzle()
		{
			if (eSonlar(ReZ: true))
			{
				string text = ReadNozzleStatus().ToUpper();
				if (text.StartsWith("S@"))
				{
					// The nozzle number is the single character at index 29 of the 38-character
					// reply. ToByte throws if it is not a digit.
					byte num2 = Conversions.ToByte(text.Substring(29, 1));
					AktifTabanca = NozzleList.Find((Tabanca x) => x.TabancaNo == num2);
					Poll();
					if (eSonlar(ReZ: true))
					{
						// The price is sent only after a second acknowledgement, with a Poll
						// between the commands, as in SetPrice.
						ChangePrice(AktifTabanca);
						Poll();
					}
				}
			}
		}

		/// <summary>
		/// Sends a fixed nine-byte request and expects 38 hex characters, which is 19 bytes after a
		/// 152 ms wait.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string ReadNozzleStatus()
		{
			byte[] command = new byte[9] { 255, 233, 254, 224, 225, 224, 251, 238, 240 };
			return WriteNozzle(command, 38, ReturnValue: true);
		}

		/// <summary>
		/// Two lowercase hex digits per byte: {10, 255} gives "0aff". Callers upper-case the result
		/// before comparing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string ByteArrayToHex(byte[] ba)
		{
			StringBuilder stringBuilder = new StringBuilder(checked(ba.Length * 2));
			byte[] array = ba;
			foreach (byte b in array)
			{
				stringBuilder.AppendFormat("{0:x2}", b);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Turns each pair of hex characters into one byte with Val("&amp;H" + pair). For an even
		/// length L, the array has (L − 2) / 2 + 1 = L / 2 bytes: "0A1B" gives {10, 27}.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] HexToByteArray(string hexString)
		{
			checked
			{
				byte[] array = new byte[(int)Math.Round((double)(hexString.Length - 2) / 2.0) + 1];
				byte b = (byte)Information.UBound((Array)(object)array, 1);
				byte b2 = 0;
				while (b2 <= b)
				{
					array[(int)b2] = (byte)Math.Round(Conversion.Val("&H" + hexString.Substring(b2 * 2, 2)));
					b2 = (byte)unchecked(b2 + 1);
				}
				return array;
			}
		}

		/// <summary>
		/// Closes a sale: reads and books the record, waits for the acknowledgement, sends the
		/// fixed inquiry command and polls. ReadTrsAck comes first because it needs AktifTabanca,
		/// which it clears after booking.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TransComplete()
		{
			ReadTrsAck();
			eSonlar(ReZ: true);
			InquiryMode();
			Poll();
		}

		/// <summary>
		/// Lines the class up with the pump's state at start. Two polls set PompaDurumu; an idle
		/// pump goes through TransComplete, which books any record it returns. Otherwise the lifted
		/// nozzle is looked up and one Polling pass handles the current state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StartUp()
		{
			Poll();
			Poll();
			if (PompaDurumu == PompaDurum.Idle)
			{
				TransComplete();
			}
			else
			{
				FindCurrentNozzle();
				Polling();
			}
			Poll();
		}

		/// <summary>
		/// Sends the address byte and returns the two-hex-character status reply, or the empty
		/// string on an exception. Sets PompaDurumu from the first character: H and E give Call, S
		/// gives Idle, A Authorized, B Busy and D Unpaid; any other letter leaves it unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Poll()
		{
			string text = "";
			byte[] command = new byte[1] { Adres };
			ByteToHexStr(command);
			try
			{
				object[] array;
				bool[] copyBack = new bool[1] { true };
				// The command is handed to the port's DiscardInBuffer member by late binding.
				// copyBack lets a by-reference parameter there write back into command.
				NewLateBinding.LateCall(GWriter.Port, null, "DiscardInBuffer", array = new object[1] { command }, null, null, copyBack, true);
				if (copyBack[0])
				{
					command = (byte[])array[0];
				}
				do
				{
					// Sleep's default of 65535 selects a fixed 80 ms wait.
					Sleep(65535);
					do
					{
						text = ReadData(1);
					}
					while (text.Length != 2);
					// A reply counts only if "H" plus its second character equals
					// ByteToHexStr(Adres). Otherwise TimeOut grows and the wait and read repeat,
					// for three attempts in all.
					if ("H" + text.Substring(1, 1).ToUpper() == ByteToHexStr(Adres))
					{
						break;
					}
					TimeOut++;
				}
				while (TimeOut < 3);
				// TimeOut is reset so the next Poll gets three attempts again. After three misses,
				// the last reply is still used.
				TimeOut = 0;
				string text2 = text.ToUpper().Substring(0, 1);
				if (!(text2 == "H"))
				{
					if (text2 == "S")
					{
						PompaDurumu = PompaDurum.Idle;
					}
					else if (text2 == "E")
					{
						PompaDurumu = PompaDurum.Call;
					}
					else if (text2 == "A")
					{
						PompaDurumu = PompaDurum.Authorized;
					}
					else if (text2 == "B")
					{
						PompaDurumu = PompaDurum.Busy;
					}
					else if (text2 == "D")
					{
						PompaDurumu = PompaDurum.Unpaid;
					}
				}
				else
				{
					PompaDurumu = PompaDurum.Call;
				}
				return text;
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Reads count bytes only when at least one is waiting. Otherwise, and for any byte Read
		/// did not fill, the result holds "00" for that byte; for example, count 1 with an empty
		/// buffer gives "00".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string ReadData(int count)
		{
			byte[] array = new byte[count];
			if (GWriter.Port.BytesToRead > 0)
			{
				GWriter.Port.Read(array, 0, array.Length);
			}
			return ByteArrayToHex(array);
		}

		/// <summary>
		/// Sends 48 plus Adres. With ReZ true, reports whether the reply is "I#" followed by Adres
		/// in hex without padding, so address 12 expects "I#C". With ReZ false it returns true
		/// without checking.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool eSonlar(bool ReZ = true)
		{
			byte[] array = new byte[1];
			array[0] = checked((byte)Math.Round(Conversion.Val("48") + (double)(int)Adres));
			byte[] buffer = array;
			string text = WriteNozzle(buffer, 2, ReZ).ToUpper();
			if (ReZ)
			{
				return (StringType.StrCmp(text.Trim(), "I#" + Conversion.Hex(Adres).Trim(), false) == 0) ? true : false;
			}
			return true;
		}

		/// <summary>
		/// Gets the finished sale record and books it, in up to ten attempts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReadTrsAck()
		{
			int num = 1;
			do
			{
				try
				{
					bool flag = false;
					byte[] array = new byte[1];
					array[0] = checked((byte)Math.Round(Conversion.Val("48") + (double)(int)Adres));
					byte[] buffer = array;
					// Rxc 66 waits 264 ms and reads 33 bytes.
					string text = WriteNozzle(buffer, 66, ReturnValue: true);
					// An empty reply makes CheckCheckSum throw on its Substring. The catch below
					// swallows that and the next attempt starts.
					flag = CheckCheckSum(text.ToUpper());
					// The vehicle ID is cleared on every attempt, whether or not a record arrives.
					if (tasitTanima != null)
					{
						tasitTanima.ClearVehicleID();
					}
					if (text.Length > 0 & flag)
					{
						GilbarcoGelenDolumBilgisi gilbarcoGelenDolumBilgisi = new GilbarcoGelenDolumBilgisi(text.ToUpper());
						// Only a record with volume above zero and an active nozzle is booked.
						if (gilbarcoGelenDolumBilgisi.ToplamLitre > 0m && AktifTabanca != null)
						{
							new Update(Ekran, AktifTabanca.YakitAdi, AktifTabanca.BirimFiyat, true, (short)Adres, Adres);
							Math.Round(Conversion.Val(text.Substring(text.IndexOf("E") + 3, 1)) + 1.0);
							// The final amount and litres from the record replace the running
							// display.
							new Update(Ekran, gilbarcoGelenDolumBilgisi.ToplamTutar, false, (int)Adres, Adres, AktifTabanca.BirimFiyat, gilbarcoGelenDolumBilgisi.ToplamLitre);
							if (KartOkuyucuVarmi)
							{
								if (KartOkuyucu.IskontoPromosyon != null)
								{
									// A card promotion changed the pump price at authorization, so
									// Fiyat is set back from Birimfiyat and sent again before
									// booking.
									AktifTabanca.Fiyat = AktifTabanca.Birimfiyat;
									ChangePrice(AktifTabanca);
									// Veresiye books payment type 3 and adds a customer account
									// movement through CariHareketEkle. Other promotions use the
									// payment type from the record.
									if (KartOkuyucu.IskontoPromosyon.Veresiye)
									{
										TankDelivery(AktifTabanca.YakitKodu, gilbarcoGelenDolumBilgisi.ToplamTutar, gilbarcoGelenDolumBilgisi.ToplamLitre, gilbarcoGelenDolumBilgisi.BirimFiyat, KartOkuyucu.MusteriKartNo, "0", KartOkuyucu.PersonelKartNo, 3, AktifTabanca.TabancaID, gilbarcoGelenDolumBilgisi.IslemNo, "");
										CariHareketEkle(KartOkuyucu.MusteriKartNo, "0", KartOkuyucu.PersonelKartNo, gilbarcoGelenDolumBilgisi.ToplamTutar);
										AktifTabanca = null;
									}
									else
									{
										TankDelivery(AktifTabanca.YakitKodu, gilbarcoGelenDolumBilgisi.ToplamTutar, gilbarcoGelenDolumBilgisi.ToplamLitre, gilbarcoGelenDolumBilgisi.BirimFiyat, KartOkuyucu.MusteriKartNo, "0", KartOkuyucu.PersonelKartNo, gilbarcoGelenDolumBilgisi.OdemeTipi, AktifTabanca.TabancaID, gilbarcoGelenDolumBilgisi.IslemNo, "");
										AktifTabanca = null;
									}
								}
								else
								{
									// Card reader without a promotion: the record's own unit price
									// and payment type are booked with whatever card numbers were
									// read.
									TankDelivery(AktifTabanca.YakitKodu, gilbarcoGelenDolumBilgisi.ToplamTutar, gilbarcoGelenDolumBilgisi.ToplamLitre, gilbarcoGelenDolumBilgisi.BirimFiyat, KartOkuyucu.MusteriKartNo, "0", KartOkuyucu.PersonelKartNo, gilbarcoGelenDolumBilgisi.OdemeTipi, AktifTabanca.TabancaID, gilbarcoGelenDolumBilgisi.IslemNo, "");
									AktifTabanca = null;
								}
							}
							else
							{
								// Without a card reader, the nozzle's BirimFiyat is booked instead
								// of the record's, with no card numbers.
								TankDelivery(AktifTabanca.YakitKodu, gilbarcoGelenDolumBilgisi.ToplamTutar, gilbarcoGelenDolumBilgisi.ToplamLitre, AktifTabanca.BirimFiyat, "", "0", "", gilbarcoGelenDolumBilgisi.OdemeTipi, AktifTabanca.TabancaID, gilbarcoGelenDolumBilgisi.IslemNo, "");
								AktifTabanca = null;
							}
						}
						// Card numbers and the customer's discount are cleared after every valid
						// record, even one with zero volume, so the next sale needs new cards and
						// a staff-card-only sale is not booked with the last customer's discount.
						if (KartOkuyucuVarmi)
						{
							KartOkuyucu.OkunanKartBilgisi = "";
							KartOkuyucu.PersonelKartNo = "";
							KartOkuyucu.MusteriKartNo = "";
							KartOkuyucu.IskontoPromosyon = null;
							try
							{
								KartOkuyucu.DisplayMainScreen();
							}
							catch (Exception)
							{
							}
						}
						// The loop ends after the first valid record unless _totalsor is set; in
						// that case it keeps asking until ten attempts have run.
						if (!_totalsor)
						{
							break;
						}
					}
				}
				catch (Exception ex)
				{
					// Errors are cleared and dropped, and the attempt counter still advances.
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				num++;
			}
			while (num <= 10);
		}

		/// <summary>
		/// For each "E" marker in the reply, the nozzle number is the character 3 places after the
		/// marker, plus 1. Its index is the 16 characters from the first "T" after that marker, with
		/// T and @ removed, read in reverse and divided by 100. Example: "0054321" reversed is "1234500", which gives
		/// 12345.00.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PumpTotalRequest()
		{
			try
			{
				byte[] command = new byte[1]
				{
					checked((byte)Math.Round(Conversion.Val("80") + (double)(int)Adres))
				};
				// Command byte 80 plus Adres. Rxc 0 waits 750 ms, then reads until the reply ends
				// in "04" or no input is left.
				string text = WriteNozzle(command, 0, ReturnValue: true).ToUpper();
				// A reply whose checksum fails is ignored, and no totals are saved.
				if ((StringType.StrCmp(text.Trim(), "", false) != 0) && CheckCheckSum(text))
				{
					int num = 0;
					while (true)
					{
						// The search starts at num + 1, so an "E" at index 0 is never used. A
						// non-digit in any block throws, and the catch ends the loop with the
						// remaining nozzles unsaved.
						num = text.IndexOf("E", num + 1);
						if (num == -1)
						{
							break;
						}
						AktifTabanca = NozzleList.Find((Tabanca x) => x.TabancaNo == Convert.ToInt32(text.Substring(num + 3, 1).Replace("E", "").Replace("@", "")) + 1);
						if (AktifTabanca != null)
						{
							AktifTabanca.Endeks = Convert.ToDecimal(new string(text.Substring(text.IndexOf("T", num), 16).Replace("T", "").Replace("@", "").ToCharArray().Reverse().ToArray())) / new decimal(100);
							TotalKaydet(AktifTabanca);
						}
					}
					// AktifTabanca served as the loop's current nozzle. In this class the method
					// is called from the idle branch, and it leaves AktifTabanca null.
					AktifTabanca = null;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Sends the byte 14 plus Adres and returns it. Rxc 20 only sets an 80 ms wait, because no
		/// reply is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public byte[] AuthorizeGonder()
		{
			byte[] array = new byte[1];
			array[0] = checked((byte)Math.Round(Conversion.Val("14") + (double)(int)Adres));
			byte[] array2 = array;
			WriteNozzle(array2, 20, ReturnValue: false);
			return array2;
		}

		/// <summary>
		/// Sends 32 plus Adres with an 80 ms wait and no reply. The busy branch calls it after six
		/// missed vehicle reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public byte[] PumpStop()
		{
			byte[] array = new byte[1];
			array[0] = checked((byte)Math.Round(Conversion.Val("32") + (double)(int)Adres));
			byte[] array2 = array;
			WriteNozzle(array2, 20, ReturnValue: false);
			return array2;
		}

		/// <summary>
		/// Sends a fixed six-byte command; SetPrice writes the same bytes inline. Rxc 0 without a
		/// read still waits 750 ms.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] InquiryMode()
		{
			byte[] command = new byte[6] { 255, 236, 244, 251, 230, 240 };
			WriteNozzle(command, 0, ReturnValue: false);
			return command;
		}

		/// <summary>
		/// Sends 10 plus Adres, waits 750 ms and reads no reply.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearLoadData()
		{
			byte[] array = new byte[1];
			array[0] = checked((byte)Math.Round(Conversion.Val("10") + (double)(int)Adres));
			byte[] buffer = array;
			WriteNozzle(buffer, 0, ReturnValue: false);
		}

		/// <summary>
		/// Sends one nozzle's Fiyat as its price. Below 10000 the text of Fiyat gets a leading "0".
		/// Characters 1 to 4 of it go out last first, each followed by '0', after '9', the nozzle
		/// number minus 1 and '2'. CheckSum's four characters are added before the text becomes
		/// bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] ChangePrice(Tabanca tb)
		{
			string text = "";
			text = $"{tb.Fiyat}";
			if (tb.Fiyat < 10000)
			{
				text = "0" + text;
			}
			string text2 = $" {'9'}{tb.TabancaNo - 1}{'2'}{Strings.Mid(text, 4, 1)}{'0'}{Strings.Mid(text, 3, 1)}{'0'}{Strings.Mid(text, 2, 1)}{'0'}{Strings.Mid(text, 1, 1)}".Replace("&H", "&HC0");
			byte[] array = HexToByteArray(text2 + CheckSum(text2));
			WriteNozzle(array, 0, ReturnValue: false);
			return array;
		}

		/// <summary>
		/// Sends every nozzle's BirimFiyat with separators removed, in the same layout as the other
		/// overloads, and always returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] ChangePrice()
		{
			foreach (Tabanca nozzle in NozzleList)
			{
				float num = (float)nozzle.BirimFiyat;
				num = (float)Conversion.Val(Strings.Format(num).Replace(".", "").Replace(",", ""));
				float num2 = (float)nozzle.BirimFiyat;
				num2.ToString().Replace(".", "").Replace(",", "")
					.PadLeft(4, '0');
				string text2 = $" {'9'}{nozzle.TabancaNo - 1}{'2'}{Strings.Mid(num.ToString(), 4, 1)}{'0'}{Strings.Mid(num.ToString(), 3, 1)}{'0'}{Strings.Mid(num.ToString(), 2, 1)}{'0'}{Strings.Mid(num.ToString(), 1, 1)}".Replace("&H", "&HC0");
				byte[] command = HexToByteArray(text2 + CheckSum(text2));
				WriteNozzle(command, 0, ReturnValue: false);
			}
			return null;
		}

		/// <summary>
		/// Sends every nozzle price again, stepping nozzle numbers 1 through NozzleList.Count. Each
		/// price waits for eSonlar's acknowledgement and is followed by a Poll. A number with no
		/// matching Tabanca makes the Find in ChangePrice return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetPrice(bool SendTwice = false)
		{
			checked
			{
				if (eSonlar(ReZ: true))
				{
					// The same fixed six bytes as InquiryMode.
					byte[] command = new byte[6] { 255, 236, 244, 251, 230, 240 };
					WriteNozzle(command, 0, ReturnValue: false);
				}
				Poll();
				byte b = (byte)NozzleList.Count;
				byte b2 = 1;
				while (b2 <= b)
				{
					if (eSonlar(ReZ: true))
					{
						ChangePrice(b2, 0f);
					}
					Poll();
					b2++;
				}
			}
		}

		/// <summary>
		/// Takes the nozzle's BirimFiyat as a float, prints it and removes the separators;
		/// characters 4, 3, 2 and 1 are sent in that order. Example: 41.15 gives "4115", and for
		/// nozzle 1 the text before the checksum is " 9025010104".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ChangePrice(byte NozzleNo, float Prc = 0f)
		{
			string text = "";
			float val = (float)NozzleList.Find((Tabanca x) => x.TabancaNo == NozzleNo).BirimFiyat;
			text = $"{val}";
			text = text.Replace(".", "").Replace(",", "");
			string text2 = $" {'9'}{NozzleNo - 1}{'2'}{Strings.Mid(text, 4, 1)}{'0'}{Strings.Mid(text, 3, 1)}{'0'}{Strings.Mid(text, 2, 1)}{'0'}{Strings.Mid(text, 1, 1)}".Replace("&H", "&HC0");
			byte[] command = HexToByteArray(text2 + CheckSum(text2));
			WriteNozzle(command, 0, ReturnValue: false);
		}

		/// <summary>
		/// Adds the low four bits of each hex pair, modulo 16, and returns "0", the hex digit that
		/// brings that sum to 0 modulo 16, and then "04". Example: "1234" adds 2 + 4 = 6, and (0 −
		/// 6) &amp; 0xF = 10 gives "0A04".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string CheckSum(string data)
		{
			byte num = (byte)Math.Round((double)data.Length / 2.0);
			int num2 = 0;
			int num3 = 0;
			for (byte b = 1; b <= num; b = (byte)(b + 1))
			{
				num2 = (int)Math.Round(Conversion.Val("&H" + data.Substring(2 * (b - 1), 2)));
				num3 = num3 + (num2 & 0xF) & 0xF;
			}
			byte b2 = (byte)((0 - num3) & 0xF);
			return "0" + Strings.Mid(Conversion.Hex(b2).PadLeft(2, '0'), 2) + "04";
		}

		/// <summary>
		/// Splits off the last four characters and compares them with CheckSum of the rest, so
		/// "12340A04" passes. The comparison is case-sensitive, so callers upper-case the reply
		/// first; data shorter than four characters throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckCheckSum(string data)
		{
			checked
			{
				return (StringType.StrCmp(CheckSum(data.Substring(0, data.Length - 4)), data.Substring(data.Length - 4), false) == 0) ? true : false;
			}
		}

		/// <summary>
		/// Rxc is a count of hex characters, not bytes; 12 means 6 bytes. With Rxc 0, reading stops
		/// at a "04" ending or when no more bytes wait, so a silent pump gives an empty reply. With a
		/// length, a byte that has not arrived reads as "00" (ReadData), so the loop always ends.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string WriteNozzle(byte[] command, byte Rxc, bool ReturnValue = true)
		{
			string text = "";
			// txData is the command in hex, which EchoFilter looks for at the start of the reply.
			string txData = ByteToHexStr(command);
			try
			{
				object[] array;
				bool[] copyBack = new bool[1] { true };
				NewLateBinding.LateCall(GWriter.Port, null, "DiscardInBuffer", array = new object[1] { command }, null, null, copyBack, true);
				if (copyBack[0])
				{
					command = (byte[])array[0];
				}
				// The wait is 4 ms per expected hex character, or 750 ms for an open-ended read,
				// and never below 80 ms: Rxc 2 waits 80, Rxc 38 waits 152 and Rxc 66 waits 264.
				Sleep((Rxc > 0) ? (4 * Rxc) : 750);
				if (ReturnValue)
				{
					while (Rxc > 0 || GWriter.Port.BytesToRead > 0)
					{
						text = text + ReadData(1);
						// The echoed command is stripped as the reply grows, so echoed bytes never
						// count toward Rxc.
						text = EchoFilter(text, txData);
						if (Rxc > 0)
						{
							if (text.Length == Rxc)
							{
								break;
							}
						}
						else if (text.ToUpper().EndsWith("04"))
						{
							break;
						}
					}
				}
				// Leftover input is discarded and _pumpcommerror cleared after every exchange that
				// did not throw; after an exception, the reply read so far is returned.
				GWriter.Port.discardinBuffer();
				_pumpcommerror = false;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Console.WriteLine(ex.Message);
				ProjectData.ClearProjectError();
			}
			// HaberlesmeDurum is set to 1 on any non-empty reply and left unchanged otherwise.
			if (Strings.Len(text) > 0)
			{
				HaberlesmeDurum = 1;
			}
			return text;
		}

		/// <summary>
		/// Upper-case two-digit hex for each byte: {10, 255} gives "0AFF".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ByteToHexStr(byte[] ByteData)
		{
			string text = string.Empty;
			byte b = (byte)Information.UBound((Array)(object)ByteData, 1);
			checked
			{
				byte b2 = 0;
				while (b2 <= b)
				{
					text = text + Conversion.Hex(ByteData[b2]).PadLeft(2, '0');
					b2 = (byte)unchecked(b2 + 1);
				}
				return text;
			}
		}

		/// <summary>
		/// One byte as two upper-case hex digits: 12 gives "0C".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ByteToHexStr(byte ByteData)
		{
			return string.Empty + Conversion.Hex(ByteData).PadLeft(2, '0');
		}

		/// <summary>
		/// Removes TxData only when the reply starts with it: "35AB" with "35" gives "AB", while
		/// "3" comes back unchanged because it is shorter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EchoFilter(string RxData, string TxData)
		{
			if (RxData.Length >= TxData.Length && RxData.StartsWith(TxData))
			{
				RxData = RxData.Remove(0, TxData.Length);
			}
			return RxData;
		}

		/// <summary>
		/// Empties the input through a parameterless late-bound call, then waits. 65535 selects the
		/// fixed 80 ms; any other value waits that long but never less than 80 ms, through a
		/// late-bound Thread.Sleep.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Sleep(int mSec = 65535)
		{
			NewLateBinding.LateCall(GWriter.Port, null, "Discardinbuffer", new object[0], null, null, null, true);
			int num = 80;
			if (mSec == 65535)
			{
				Thread.Sleep(num);
				return;
			}
			object[] array = new object[1];
			bool num2 = mSec < num;
			array[0] = RuntimeHelpers.GetObjectValue(Interaction.IIf(num2, (object)num, (object)mSec));
			object[] args = array;
			NewLateBinding.LateCall(null, typeof(Thread), "Sleep", args, null, null, null, true);
		}

		/// <summary>
		/// Progress form given to TotalSorgula(frm). TotalKaydet closes it and sets it back to null
		/// once all totals are in.
		/// </summary>
		public FrmLoading frmLoading
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return FrmLoading;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				FrmLoading = value;
			}
		}

		/// <summary>
		/// Stores the progress form and raises the totals flag; the work happens on the next idle
		/// poll. Always returns 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int TotalSorgula(FrmLoading frm)
		{
			frmLoading = frm;
			totalsor = true;
			return 1;
		}

		/// <summary>
		/// Marks every idle Beyin for a totals query and appends all their nozzles to
		/// TotalizerList. The list is not cleared, so repeated calls add the nozzles again. Always
		/// returns 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int TotalSorgula()
		{
			foreach (Beyin beyinlistesi in Beyinlistesi)
			{
				if (beyinlistesi.PompaDurumu == PompaDurum.Idle)
				{
					beyinlistesi.TotalSor = true;
				}
				foreach (Tabanca tabanca in beyinlistesi.TabancaListesi)
				{
					TotalizerList.Add(tabanca);
				}
			}
			totalsor = true;
			return 1;
		}

		/// <summary>
		/// Whatever yakitKodu is, the next idle poll runs SetPrice for every nozzle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void FiyatDegistir(int yakitKodu)
		{
			fiyatdegistir = true;
		}

		/// <summary>
		/// Exposes the flag that WriteNozzle clears after each exchange.
		/// </summary>
		public bool pumpcommerror
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _pumpcommerror;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_pumpcommerror = value;
			}
		}

		public bool exitLoop
		{
			 [MethodImpl(MethodImplOptions.NoInlining)] get
			{
				return _exitLoop;
			}
			
			 [MethodImpl(MethodImplOptions.NoInlining)] set
			{
				_exitLoop = value;
			}
		}

		/// <summary>
		/// Sends a preset for the active nozzle; zero or negative amounts send nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetVolume(decimal vlm)
		{
			if (vlm > 0m)
			{
				checked
				{
					// vlm is written with three decimals, without separator, padded to five
					// characters: 7.5 gives "07500". Characters 4 down to 0 go out in that order,
					// so 0, 0, 5, 7, 0.
					string text = Strings.Format(vlm, "0.000").ToString().Replace(".", "").Replace(",", "")
						.PadLeft(5, '0');
					// Layout: '9', the nozzle number minus 1, 'f', '5', then the five digits with
					// '0' between them, then CheckSum.
					string text2 = $" {'9'}{AktifTabanca.TabancaNo - 1}{'f'}{'5'}{text.Substring(4, 1)}{'0'}{text.Substring(3, 1)}{'0'}{text.Substring(2, 1)}{'0'}{text.Substring(1, 1)}{'0'}{text.Substring(0, 1)}";
					byte[] command = HexToByteArray(text2 + CheckSum(text2));
					WriteNozzle(command, 0, ReturnValue: false);
				}
			}
		}

		/// <summary>
		/// Linear search by KartSeriNo. Returns the first match, or null when the serial is not
		/// listed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Kart FindPerKart(string KartSeriNo)
		{
			foreach (Kart perKart in PerKartList)
			{
				if (perKart.KartSeriNo == KartSeriNo)
				{
					return perKart;
				}
			}
			return null;
		}

		/// <summary>
		/// Books one sale through the CreateSp stored procedure with eleven parameters. The ERP
		/// number is always -1, and CihazId is DBNull when USN is empty, which every call here
		/// passes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TankDelivery(int YK, decimal TT, decimal Litre, decimal BF, string MusteriNo, string Plaka, string PersonelNo, int OdemeTipi, Guid TabID, int IslemNo, string USN)
		{
			try
			{
				// A plate stored by the vehicle-ID path replaces the Plaka argument. The nozzle's
				// plate, sale type and miss counter are reset so they do not carry into the next
				// sale.
				if (!string.IsNullOrEmpty(AktifTabanca.Plaka))
				{
					Plaka = AktifTabanca.Plaka;
					AktifTabanca.Plaka = string.Empty;
					AktifTabanca.YakitVermeTipi = 0;
					AktifTabanca.TtsYakitVer = 0;
				}
				SqlParameter[] parameters = new SqlParameter[11]
				{
					Db.CreateParameter(DTYakitKodu, SqlDbType.Int, YK),
					Db.CreateParameter(DTTutar, SqlDbType.Decimal, TT),
					Db.CreateParameter(DTMiktar, SqlDbType.Decimal, Litre),
					Db.CreateParameter(DTBirimFiyat, SqlDbType.Decimal, BF),
					Db.CreateParameter(DTMusteriNo, SqlDbType.NVarChar, MusteriNo),
					Db.CreateParameter(DTPersonelNo, SqlDbType.NVarChar, PersonelNo),
					Db.CreateParameter(DTPlaka, SqlDbType.NVarChar, Plaka.Trim()),
					Db.CreateParameter(DTTabID, SqlDbType.UniqueIdentifier, TabID),
					Db.CreateParameter(DTOdemeTipi, SqlDbType.Int, OdemeTipi),
					Db.CreateParameter(DTERPNo, SqlDbType.Int, -1),
					Db.CreateParameter(DTCihazId, SqlDbType.Int, string.IsNullOrEmpty(USN) ? (object)DBNull.Value : USN)
				};
				Db.StoredProcedureCalistir(CreateSp, parameters);
			}
			catch (Exception ex)
			{
				// A failure is written to STlog.txt and the sale is not retried.
				string text = DateTime.Now.ToString() + "log3";
				text = text + " \r\nHata=" + ex.Message + "\r\n";
				File.AppendAllText("STlog.txt", text);
			}
		}

		/// <summary>
		/// Adds a customer account movement for a credit sale. The cari ID, slip ID and order value
		/// come from three SQL lookups, each taking the first cell of the first row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CariHareketEkle(string MusteriNo, string Plaka, string PersonelNo, decimal Toplam)
		{
			// These lookups run outside the try, so an empty result or a database error goes to
			// ReadTrsAck's catch.
			string text = Db.SQLCalistirDT(MevcutLookUp.CariIDObtain + (PersonelNo ?? "").Replace("'", "''") + MevcutLookUp.CariIDMusteriNo + (MusteriNo ?? "").Replace("'", "''") + MevcutLookUp.CariIDPlaka + (Plaka ?? "").Replace("'", "''") + "'").Rows[0][0].ToString();
			string text2 = Db.SQLCalistirDT(MevcutLookUp.FisIDObtain).Rows[0][0].ToString();
			string text3 = Db.SQLCalistirDT(MevcutLookUp.DegerGetir).Rows[0][0].ToString();
			try
			{
				SqlParameter[] parameters = new SqlParameter[9]
				{
					Db.CreateParameter(DTMusteriNo, SqlDbType.NVarChar, MusteriNo),
					Db.CreateParameter(DTPlaka, SqlDbType.NVarChar, Plaka.Trim()),
					Db.CreateParameter(DTPersonelNo, SqlDbType.NVarChar, PersonelNo),
					Db.CreateParameter(DTTutar, SqlDbType.Decimal, Toplam),
					Db.CreateParameter(DTFisID, SqlDbType.NVarChar, text2),
					Db.CreateParameter(DTOrder, SqlDbType.NVarChar, text3),
					Db.CreateParameter(DTCariID, SqlDbType.UniqueIdentifier, new Guid(text)),
					Db.CreateParameter(DTBelgeTip, SqlDbType.Int, 16),
					Db.CreateParameter(DTIslemTip, SqlDbType.Int, 6)
				};
				// BelgeTip 16 and IslemTip 6 are fixed for every movement written here. A cari ID
				// that is not a Guid fails in new Guid and is logged.
				Db.StoredProcedureCalistir("pInsCariHareket", parameters);
			}
			catch (Exception ex)
			{
				string text4 = DateTime.Now.ToString() + "log1";
				text4 = text4 + " \r\nHata=" + ex.Message + "\r\n";
				File.AppendAllText("logOrbus.txt", text4);
			}
		}

		/// <summary>
		/// Saves a nozzle's Endeks, updates the shift totals and counts progress toward closing the
		/// loading form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void TotalKaydet(Tabanca tbnc)
		{
			try
			{
				// The decimal comma is turned into a point, so 12345,67 is written as 12345.67.
				Db.SQLCalistir($"UPDATE dbo.TabancalarTB SET Endeks = {tbnc.Endeks.ToString().Replace(',', '.')} WHERE TabancaID = '{tbnc.TabancaID}'");
				FSastStaATotalilGuncelle(tbnc);
				if (frmLoading != null)
				{
					// FrmVardiyaSec.totalsayac is static, so every pump's saved totals add to it.
					// Once it reaches the count from TabancaSayisiGetir, the form is closed and
					// the counter reset; for example, with 8 returned, the eighth saved total
					// closes it.
					FrmVardiyaSec.totalsayac = checked(FrmVardiyaSec.totalsayac + 1);
					if (TabancaSayisiGetir() <= FrmVardiyaSec.totalsayac)
					{
						CloseFormLoad();
						frmLoading = null;
						FrmVardiyaSec.totalsayac = 0;
						// DoEvents lets the form's close be processed before control returns.
						Application.DoEvents();
					}
				}
			}
			catch (Exception ex)
			{
				string text = DateTime.Now.ToString() + "Log95";
				text = text + " \r\nHata=" + ex.Message + "\r\n";
				File.AppendAllText("logOrbus.txt", text);
			}
		}

		/// <summary>
		/// Writes the nozzle total into the shift totals: first an update built from TotalControl
		/// with the shift number, then an insert built from InsertTotalsTable with the shift
		/// control value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FSastStaATotalilGuncelle(Tabanca tbnc)
		{
			new DataTable();
			// The two lookups run outside the tries, so an empty result throws into TotalKaydet's
			// catch.
			string text = Db.GetDataTable(MevcutLookUp.ShiftControl).Rows[0][0].ToString();
			string text2 = Db.GetDataTable(MevcutLookUp.ShiftNumberGetir).Rows[0][0].ToString();
			// Each statement has its own try, so a failed update does not stop the insert; errors
			// are dropped without a log.
			try
			{
				Db.SQLCalistir(MevcutLookUp.TotalControl + tbnc.Endeks.ToString().Replace(',', '.') + MevcutLookUp.VardiyaTuKontrol + text2 + MevcutLookUp.Rowscnt + tbnc.TabancaID + "'");
			}
			catch (Exception)
			{
			}
			try
			{
				Db.SQLCalistir(MevcutLookUp.InsertTotalsTable + text + MevcutLookUp.ZeroYes + tbnc.TabancaID + "'," + tbnc.Endeks.ToString().Replace(',', '.') + MevcutLookUp.VardiyaTuNormal + tbnc.Endeks.ToString().Replace(',', '.') + MevcutLookUp.OncekiTotalZero);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// First cell of the BeyinAdetGetir query, parsed as int; a non-numeric value throws into
		/// TotalKaydet's catch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int TabancaSayisiGetir()
		{
			new DataTable();
			return int.Parse(Db.GetDataTable(MevcutLookUp.BeyinAdetGetir).Rows[0][0].ToString());
		}

		/// <summary>
		/// Closes the progress form on its own thread. Called from another thread, it calls itself
		/// again through Invoke, and Close then runs on the form's thread.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseFormLoad()
		{
			if (frmLoading.InvokeRequired)
			{
				FrmClose method = CloseFormLoad;
				frmLoading.Invoke(method);
			}
			else
			{
				frmLoading.Close();
			}
		}

		/// <summary>
		/// This and the predicates after it are the same: each compares a customer Kart's serial
		/// with the reader's OkunanKartBilgisi at the moment Any calls it. Each reader case in each
		/// card block of Polling has its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKar(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusteriKart(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKarFast(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKarFast2(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKarFastr(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKarFast3(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindCobraMusKar(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKarx(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusteriKartx(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKarFastx(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKarFast2x(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKarFastxx(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindMusKarFast3x(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}

		/// <summary>
		/// Used by the AsisCobraReader case of the second card block in Polling.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindCobraMusKarx(Kart x)
		{
			return x.KartSeriNo == KartOkuyucu.OkunanKartBilgisi;
		}
	}
}
