/*
 * Declares a delegate with an int and a BSTR-marshalled string parameter, plus enums of named int
 * constants for interop. Some enums hold distinct power-of-two values that callers can combine
 * with bitwise OR, while the others count up from zero. None carries the Flags attribute, so a
 * combined value prints as a number: geoPrsInserted | geoPrsRenamed prints as 6.
 */
using System.Runtime.InteropServices;
namespace Dorneto
{
	[ComVisible(false)]
	public delegate void _IAPMgrReactEvents_ModifiedEventHandler(int flag, [MarshalAs(UnmanagedType.BStr)] string nam);
	
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0001
	{
		
		geoWsNorm = 0,
		
		geoWsMin = 1,
		
		geoWsMax = 2,
	}
	
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0002
	{
		
		geoRmMan = 0,
		
		geoRmAuto = 1,
	}
	
	/// <summary>
	/// Every nonzero member is a single bit, so results combine: geoPrsInserted | geoPrsChangedH
	/// gives 18.
	/// </summary>
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0003
	{
		
		geoPrsNone = 0,
		
		geoPrsAborted = 1,
		
		geoPrsInserted = 2,
		
		geoPrsRenamed = 4,
		
		geoPrsChangedYX = 8,
		
		geoPrsChangedH = 16,
		
		geoPrsChangedCod = 32,
		
		geoPrsIsDBLink = 8192,
		
		geoPrsError = 16384,
	}
	
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0004
	{
		
		geoKcNone = 0,
		
		geoKcLage = 1,
		
		geoKcHoehe = 2,
		
		geoKcFest = 3,
	}
	
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0005
	{
		
		geoKatCodeNone = 0,
		
		geoKatCodeF = 1,
		
		geoKatCodeE = 2,
		
		geoKatCodeG = 3,
		
		geoKatCodeR = 4,
		
		geoKatCodeL = 5,
		
		geoKatCodeT = 6,
	}
	
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0006
	{
		
		geoFlTypNone = 0,
		
		geoFlTypGK = 1,
		
		geoFlTypMNiv = 2,
		
		geoFlTypPNiv = 3,
	}
	
	/// <summary>
	/// The zero member sets no bit, so HasFlag on it returns true for any value.
	/// </summary>
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0007
	{
		
		geoFlFlagGerade = 0,
		
		geoFlFlagRadius = 1,
		
		geoFlFlagPfeilh = 2,
		
		geoFlFlagKompl = 4,
	}
	
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0008
	{
		
		geoFlrsNone = 0,
		
		geoFlrsAborted = 1,
		
		geoFlrsInserted = 2,
		
		geoFlrsRenamed = 4,
		
		geoFlrsChanged = 8,
		
		geoFlrsOld = 16,
		
		geoFlrsError = 16384,
	}
	
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0009
	{
		
		geoLFNone = 0,
		
		geoLFArc = 1,
		
		geoLFCircle = 2,
		
		geoLFCircle2 = 3,
		
		geoLFCircle3 = 4,
		
		geoLFLine = 5,
		
		geoLFRect = 6,
		
		geoLFSpline = 7,
		
		geoLFSquare = 8,
	}
	
	/// <summary>
	/// No member uses the value 1, so the set bits run from 2 up to 16384.
	/// </summary>
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0010
	{
		
		geoPMRNone = 0,
		
		geoPMRStart = 2,
		
		geoPMRStop = 4,
		
		geoPMRAdd = 8,
		
		geoPMRChg = 16,
		
		geoPMRDel = 32,
		
		geoPMRRen = 64,
		
		geoPMRClosed = 16384,
	}
	
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0011
	{
		
		geoKvzRepl = 0,
		
		geoKvzSkip = 1,
		
		geoKvzAdd = 2,
	}
	
	public enum __MIDL___MIDL_itf_Brirobex98_0000_0000_0012
	{
		
		geoTRefNone = 0,
		
		geoTRefPkt = 1,
		
		geoTRefBeo = 2,
		
		geoTRefNiv = 4,
		
		geoTRefGps = 8,
		
		geoTRefFl = 16,
	}
}
