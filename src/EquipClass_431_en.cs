/*
 * Plain data holders for devices: EquipClass_428 carries one device's identity and display fields,
 * and EquipList_428 extends it with an array of devices sized at construction plus a separately
 * allocated last-operated device.
 */
using System.Drawing;

namespace TALVEBEX {
	public class EquipClass_428
	{
		public string eName ;
		public string eVersion ;
		public string eMac ;
		public string eIp ;
		public string eSlaveAddr ;

		public int index ;

		public bool isEncrypt ;
		public int imageIndex ;
		public byte[] secret = new byte[6] ;

		/// <summary>
		/// Sets the text fields to empty strings, except eSlaveAddr, which stays null.
		/// </summary>
		public EquipClass_428()
		{
			this.eName = "" ;
			eVersion = "" ;
			eMac = "" ;
			eIp = "" ;

			imageIndex = 1 ;
			isEncrypt = false ;
			index = 0 ;
		}
	}

	public class EquipList_428 : EquipClass_428
	{
		public int logLen ;
		public int equpipNum ;
		public EquipClass_428 lastOperateEquip ;
		public EquipClass_428[] eListArry ;

		public Point size ;

		public bool displayLogState ;

		/// <summary>
		/// With equpipNum zero the array is empty and the loop body never runs.
		/// </summary>
		public EquipList_428()
		{
			displayLogState = true ;
			logLen = 0 ;
			equpipNum = 0 ;
			eListArry = new EquipClass_428[equpipNum] ;
			lastOperateEquip = new EquipClass_428() ;
			for( int i = 0 ; i < equpipNum ; i ++ )
			{
				eListArry[i] = new EquipClass_428() ;
				eListArry[i].eIp = "" ;
				eListArry[i].eVersion = "" ;
				eListArry[i].eMac = "" ;
			}
		}

		/// <summary>
		/// Fills each slot with a new device so every entry starts non-null; a negative num makes
		/// the array allocation throw OverflowException.
		/// </summary>
		public EquipList_428(int num)
		{
			displayLogState = true ;
			logLen = 0 ;
			equpipNum = num ;
			eListArry = new EquipClass_428[equpipNum] ;
			lastOperateEquip = new EquipClass_428() ;
			for( int i = 0 ; i < equpipNum ; i ++ )
			{
				eListArry[i] = new EquipClass_428() ;
			}
		}
	}
}
