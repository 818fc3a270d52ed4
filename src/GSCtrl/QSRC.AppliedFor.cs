/*
 * Answers print-time questions about order lines by querying the OleDb connection m_vnxconn, and
 * m_mnssconn for translations: whether a line's ITP is valid, which lines a note or paint note
 * applies to, and which tags, serial numbers, ITP comments, acceptance criteria and option IDs
 * exist. Most methods return a comma separated string and trim its trailing comma. Line lists
 * passed in by callers go through getNumberList before they are put into SQL. Some methods return
 * nothing and instead refill the shared lists m_ITPAcceptanceCrertia, m_ItemTags and
 * m_ItemSerialNo, so callers read those lists after the call. Every catch follows one pattern: in
 * app mode 0 the error goes to ExceptionHandler.HandleException and the method goes on with its
 * default or partial value; in any other mode the message is logged and the process exits with
 * EXIT_FAILURE.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using PDRC;
using System.Data;
using MNLead;

namespace GSCtrl
{
	public partial class QSRC : System.ComponentModel.Component
	{
		//Check ITp for this COline No
		public bool isITPVaild(int Lineno)
		{
			// Returns true for accessory lines without looking at the ITP at all. Otherwise it
			// returns true only when the ITP header linked to the line through its
			// QualityPlans.sITP config value has both IS_REGULATIONVALID and IS_RAWPARTVALID true.
			// A line with no matching header row keeps both flags false and gets false.
			string SQL;
			bool IsRegulationValid = false;
			bool IsRawPartValid = false;


			try
			{
				if(isAccessoryItem(Lineno))
					return true;

				SQL = "SELECT C.PARAMVALUE ,I.IS_REGULATIONVALID,I.IS_RAWPARTVALID  FROM CONFIG C , QUOTE_ITP_HEADER I ";
				// The line number is an int, so its ToString is the only value concatenated into
				// this SQL.
				SQL = SQL + @"WHERE C.PARAMNAME = 'QualityPlans.sITP' AND I.ITP_DESIGNATION = C.PARAMVALUE AND C.LINE = " + Lineno.ToString();
				System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
				// If several rows match, the last row read decides both flags. bool.Parse accepts
				// only True/False text, so a null column, which prints as an empty string, throws
				// into the catch.
				while (reader.Read())
				{					
					IsRegulationValid = bool.Parse(reader.GetValue(reader.GetOrdinal("IS_REGULATIONVALID")).ToString());
					IsRawPartValid = bool.Parse(reader.GetValue(reader.GetOrdinal("IS_RAWPARTVALID")).ToString());
				}

				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();
			}
			catch(Exception ex)
			{
                // In app mode 0 the error is reported and execution continues to the flag check
                // below with whatever flags were read. In any other mode the message is logged and
                // the process ends here.
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "isITPVaild", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "isITPVaild", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}

			// Both flags must be true. Example: regulation true with raw part false gives false.
			if (IsRawPartValid)
			{
				if (IsRegulationValid)
				{
					return true;
				}
			}
			return false;
		}

		public bool isAccessoryItem(int Lineno)
		{
			// Reads the Product code of the CO_LINE row for this line and treats any code above 2
			// as an accessory. Codes 0 to 2 give false, and so does a missing row, because
			// iProduct then stays 0. If several rows match, the last one read counts.
			string SQL="";
			int iProduct=0;

			try
			{	
				SQL="SELECT Product from co_line where line_no = " + Lineno.ToString();
				System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{					
					// An empty Product value makes int.Parse throw, which sends control to the
					// catch; in app mode 0 iProduct then stays 0 and the result is false.
					iProduct = int.Parse(reader.GetValue(reader.GetOrdinal("Product")).ToString());
				}

				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "isAccessoryItem", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "isAccessoryItem", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}

			if(iProduct>2)
				return true;

			return false;

		}


		public string getNoteAppliedFor(string szRefno, string sSelectedLines)
		{

			// Works in two steps. First it keeps only those selected lines whose CO_LINE_FN row
			// carries the given reference. Then, for each kept line, it picks one label (item
			// number, tag or line number) following the priority in sValidForOrder. Example:
			// selected "3,5,7" where only 3 and 7 carry the reference returns two labels, such as
			// "A1,7".
			string SQL="";
			string sLines="";
			string sAppliedFor="";
			string sItemValue = "";
			string sItemTagValue = "";
			string sItemLine ="";
			
			try
			{
				// The reference is bound as an OleDb parameter. OleDb matches ? placeholders by
				// position, so the name passed to AddWithValue plays no part in the matching.
				SQL = @"SELECT LINE_NO FROM CO_LINE_FN WHERE REFERENCE = ? AND LINE_NO IN (" + getNumberList(sSelectedLines) + @") ";
				
				OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				cmd.Parameters.AddWithValue("@REFERENCE", szRefno.ToString());
				OleDbDataReader reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					sLines += reader.GetValue(reader.GetOrdinal("LINE_NO")).ToString();
					sLines += ",";
				}
				if (sLines.Length>0)
				{
					// Drops the trailing comma: "3,7," becomes "3,7".
					sLines = sLines.Substring(0,sLines.Length-1);
				}

				if (!reader.IsClosed)
					reader.Close();

				// No selected line carries the reference, so the second query is skipped, since
				// its IN list would be empty.
				if (sLines=="")
				{
					return  "";
				}

				SQL = @" SELECT A.LINE AS LINENO, A.PARAMVALUE AS ITEM ,B.PARAMVALUE AS TAG FROM CONFIG A ,CONFIG B, co_line WHERE ";
				// Lines of product 1 or 10 read item and tag from the Parameters.ItemData
				// settings; every other product reads them from the ServiceLevel settings. A and B
				// are both CONFIG, joined on the same line.
				SQL += @" IIF ( PRODUCT = 1 OR PRODUCT = 10  , A.PARAMNAME  =  'Parameters.ItemData.sItem' , ";
				SQL += @" A.PARAMNAME = 'SERVICELEVEL.SITEM') AND ";
				SQL += @" IIF (PRODUCT = 1 OR PRODUCT = 10 ,B.PARAMNAME = 'Parameters.ItemData.sValveTag', B.PARAMNAME = 'ServiceLevel.sTag') ";
				SQL += @" AND A.LINE = B.LINE AND A.LINE = CO_LINE.LINE_NO AND  B.LINE = CO_LINE.LINE_NO AND ";
				// sLines holds only line numbers read back by the first query, so it goes straight
				// into the IN list.
				SQL = SQL + @" A.LINE IN (" + sLines.ToString() + ") order by a.line ";
				cmd = new OleDbCommand(SQL, this.m_vnxconn);
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					sItemValue = reader.GetValue(reader.GetOrdinal("ITEM")).ToString();
					sItemTagValue = reader.GetValue(reader.GetOrdinal("TAG")).ToString();
					sItemLine = reader.GetValue(reader.GetOrdinal("LINENO")).ToString();
					bool isValueFilled = false;
					// sValidForOrder lists label kinds in priority order. The first kind whose
					// value is non-empty is used and later kinds are then ignored. Example: order
					// {"Tag No","Item No"} with tag "" and item "A1" appends "A1". Entries
					// matching none of the three kinds are passed over.
					for(int i=0;i<sValidForOrder.Length;i++)
					{
						if(!isValueFilled)
						{
							switch(sValidForOrder[i].ToString())
							{
								case "Item No":
									if(sItemValue.ToString()!="")
									{
										sAppliedFor+=sItemValue;
										isValueFilled = true;
									}
									break;
								case "Tag No":
									if(sItemTagValue.ToString()!="")
									{
										sAppliedFor+=sItemTagValue;
										isValueFilled = true;
									}
									break;
								case "Line No":
									if(sItemLine.ToString()!="")
									{
										sAppliedFor+=sItemLine;
										isValueFilled = true;
									}
									break;
								default:
									break;
							}
						}
					}
					// The comma is added even when no kind produced a value, so such a line shows
					// up as an empty entry, for example "A1,,7".
					sAppliedFor+=",";	
				}
				if (sAppliedFor.Length>0)
				{
					sAppliedFor = sAppliedFor.Substring(0,sAppliedFor.Length-1);
				}
				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getNoteAppliedFor", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getNoteAppliedFor", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
			return sAppliedFor;	

		}

		public string getPaintNoteAppliedFor(string szCategory,string szRefno,string szCustRef,string sSelectedLines)
		{

			string SQL="";
			string sLines="";
			string sAppliedFor="";
			string sItemValue = "";
			string sItemTagValue = "";
			string sItemLine ="";
			string sSecondValue = "";

			
			try
			{
				// An empty selection returns a single space, not the empty string that the other
				// early exits return.
				if (sSelectedLines.Length==0)
				{
					return " ";
				}
				// For reference "6", the lines must have a painting value equal to "6" and a
				// custom paint note reference equal to szCustRef, after any "P06 (...)" wrapper
				// has been removed.
				if(szRefno=="6")
				{
					//von order to delivery "P06 (214460)" to "214460"
					if (szCustRef.Length > 3 && szCustRef.Substring(0, 3) == "P06")
					{
						try
						{
							// Keeps the text after the first '(' and before the last ')'. Without
							// a ')', LastIndexOf returns -1, Substring throws, and the value
							// becomes a single space.
							szCustRef=szCustRef.Substring(szCustRef.IndexOf('(') + 1);
							szCustRef=szCustRef.Substring(0,szCustRef.LastIndexOf(')'));
						}
						catch(Exception)
						{
							szCustRef=" ";
						}
					}

					// The two ? placeholders appear in the order painting value, then second
					// value, which matches the order in which the parameters are added below.
					SQL = " SELECT A.LINE FROM CONFIG A ,CONFIG  B  WHERE A.PARAMVALUE = ? AND A.LINE IN (" + getNumberList(sSelectedLines) + " ) ";
					SQL += " AND A.PARAMNAME = 'PARAMETERS.FACTORYDATA.QUALITYPLANS.GENERAL.PAINTING.IPAINTING' AND ";
					SQL = SQL + " B.PARAMNAME = 'QUALITYPLANS.SCUSTOMPAINTNOTEREF' AND B.PARAMVALUE = ? AND A.LINE = B.LINE ";
					SQL += " ORDER BY A.LINE ";
					sSecondValue = szCustRef.ToString();
				}
				else
				{
					// Otherwise szCustRef is read as "text(value)", and the bracketed value must
					// equal the line's iPrep setting. Example: "ABC(12)" becomes "ABC-12 " after
					// the replaces and splits on '-' into "ABC" and "12 ", so "12 " is bound with
					// the trailing space left by ')'. Text with no bracket splits into a single
					// piece and returns empty.
					if(szCustRef == "")
						return sAppliedFor;
					szCustRef = szCustRef.Replace('(','-');
					szCustRef = szCustRef.Replace(')',' ');
					string[] tempPaintRef = szCustRef.Split('-');
					if(tempPaintRef.Length < 2)
						return sAppliedFor;

					SQL = "SELECT A.LINE FROM CONFIG A,CONFIG B WHERE ";
					SQL = SQL + "(A.PARAMNAME = 'PARAMETERS.FACTORYDATA.QUALITYPLANS.GENERAL.PAINTING.IPAINTING' AND A.PARAMVALUE = ?)  AND A.LINE IN (" + getNumberList(sSelectedLines) + @" ) AND ";
					SQL = SQL + "(B.PARAMNAME = 'Parameters.FactoryData.QualityPlans.General.Painting.iPrep' AND B.PARAMVALUE = ?) AND ";
					SQL += "(A.LINE = B.LINE) ";
					sSecondValue = tempPaintRef[1].ToString();
				}
				
				OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				// Bound by position in both branches: the first value fills A.PARAMVALUE and the
				// second fills the CONFIG B value.
				cmd.Parameters.AddWithValue("@REFNO", szRefno.ToString());
				cmd.Parameters.AddWithValue("@SECONDVALUE", sSecondValue);
				OleDbDataReader reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					sLines += reader.GetValue(reader.GetOrdinal("LINE")).ToString();
					sLines += ",";
				}
				if (!reader.IsClosed)
					reader.Close();

				// When no line matches the painting settings, the method returns the empty result
				// before running the label query.
				if (sLines.Length>0)
				{
					sLines = sLines.Substring(0,sLines.Length-1);
				}
				else
				{
					return sAppliedFor;
				}

				// From here the label building repeats the second step of getNoteAppliedFor. A
				// change to the product rule or to the sValidForOrder handling has to be made in
				// both places.
				SQL = " SELECT A.LINE AS LINENO, A.PARAMVALUE AS ITEM ,B.PARAMVALUE AS TAG FROM CONFIG A ,CONFIG B, co_line WHERE ";
				SQL += @" IIF ( PRODUCT = 1  OR  PRODUCT = 10 , A.PARAMNAME  =  'Parameters.ItemData.sItem' , ";
				SQL += @" A.PARAMNAME = 'SERVICELEVEL.SITEM') AND ";
				SQL += @" IIF (PRODUCT = 1  OR  PRODUCT = 10  ,B.PARAMNAME = 'Parameters.ItemData.sValveTag', B.PARAMNAME = 'ServiceLevel.sTag') ";
				SQL += @" AND A.LINE = B.LINE AND A.LINE = CO_LINE.LINE_NO AND  B.LINE = CO_LINE.LINE_NO AND ";
				SQL = SQL + @" A.LINE IN (" + sLines.ToString() + ") order by a.line ";
				cmd = new OleDbCommand(SQL, this.m_vnxconn);
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					sItemValue = reader.GetValue(reader.GetOrdinal("ITEM")).ToString();
					sItemTagValue = reader.GetValue(reader.GetOrdinal("TAG")).ToString();
					sItemLine = reader.GetValue(reader.GetOrdinal("LINENO")).ToString();
					bool isValueFilled = false;
					for(int i=0;i<sValidForOrder.Length;i++)
					{
						if(!isValueFilled)
						{
							switch(sValidForOrder[i].ToString())
							{
								case "Item No":
									if(sItemValue.ToString()!="")
									{
										sAppliedFor+=sItemValue;
										isValueFilled = true;
									}
									break;
								case "Tag No":
									if(sItemTagValue.ToString()!="")
									{
										sAppliedFor+=sItemTagValue;
										isValueFilled = true;
									}
									break;
								case "Line No":
									if(sItemLine.ToString()!="")
									{
										sAppliedFor+=sItemLine;
										isValueFilled = true;
									}
									break;
								default:
									break;
							}
						}
					}
					// As in getNoteAppliedFor, a line that has none of the requested labels still
					// adds an empty entry.
					sAppliedFor+=",";
				}
				if (sAppliedFor.Length>0)
				{
					sAppliedFor = sAppliedFor.Substring(0,sAppliedFor.Length-1);
				}
								
				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();
			}


			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getPaintNoteAppliedFor", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getPaintNoteAppliedFor", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}

			return sAppliedFor;

	
		}

		//Rebuild a comma separated list of numbers so that only numbers reach the SQL
		private string getNumberList(string sList)
		{
			// Each piece goes through int.Parse, which accepts surrounding spaces and a sign but
			// throws FormatException on empty or non-numeric pieces. So "3, 05,7" becomes "3,5,7",
			// while "", "3,,5" or "3,5," throw to the caller's catch. The result is never empty,
			// which keeps each IN (...) list in the callers well formed.
			string[] sParts = sList.Split(',');
			string sNumbers = "";
			for(int i=0;i<sParts.Length;i++)
			{
				sNumbers += int.Parse(sParts[i]).ToString();
				sNumbers += ",";
			}
			return sNumbers.Substring(0,sNumbers.Length-1);
		}

		//Get the Tags Present in Line No
		public string getAdditionalTags(string sLine)
		{
			string SQL;
			string tmpTags="";


			try
			{
				// Runs on a separate connection built from m_vnxconn's connection string and
				// opened here, not on m_vnxconn itself.
				System.Data.OleDb.OleDbConnection thetempcon= new OleDbConnection();
				thetempcon.ConnectionString = m_vnxconn.ConnectionString.ToString();
				
			

				thetempcon.Open();
				// VAL(TAG_NUM) sorts by the numeric value of the tag number text, so tag "2" comes
				// before "10". If sLine is not an integer, int.Parse throws into the catch.
				SQL = "SELECT SERIAL_NUM FROM TAG WHERE LINE_NO = " + int.Parse(sLine).ToString() + " ORDER BY VAL(TAG_NUM) ";
				System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(SQL, thetempcon);
				System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					// Rows with an empty SERIAL_NUM are left out, so the result lists only the
					// serials that exist, for example "S1,S3".
					if(reader.GetValue(reader.GetOrdinal("SERIAL_NUM")).ToString()!="")
					{
						tmpTags += reader.GetValue(reader.GetOrdinal("SERIAL_NUM")).ToString();
						tmpTags += ",";
					}
				}
				
				if(tmpTags.Length > 0)
					tmpTags = tmpTags.Substring(0,tmpTags.Length-1);

				if (!reader.IsClosed)
					reader.Close();

				thetempcon.Dispose();
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getAdditionalTags", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getAdditionalTags", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
			return tmpTags;
		}
	
		//Get the Jey Serial Nos Present in Line No
		public string getAdditionalSerialNo(string sLine)
		{
			string SQL;
			string tmpSNo="";


			try
			{
				// Works like getAdditionalTags, but collects the CHAR1 column of TAG, in the same
				// VAL(TAG_NUM) order and also skipping empty values.
				System.Data.OleDb.OleDbConnection thetempcon= new OleDbConnection();
				thetempcon.ConnectionString = m_vnxconn.ConnectionString.ToString();
				
			

				thetempcon.Open();
				
				// Get Serial number from tag table.
				SQL = "SELECT CHAR1 FROM TAG WHERE LINE_NO = " + int.Parse(sLine).ToString() + " ORDER BY VAL(TAG_NUM) ";
				System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(SQL, thetempcon);
				System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					if(reader.GetValue(reader.GetOrdinal("CHAR1")).ToString()!="")
					{
						tmpSNo += reader.GetValue(reader.GetOrdinal("CHAR1")).ToString();
						tmpSNo += ",";
					}
				}
				
				if(tmpSNo.Length > 0)
					tmpSNo = tmpSNo.Substring(0,tmpSNo.Length-1);

				if (!reader.IsClosed)
					reader.Close();

				thetempcon.Dispose();
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getAdditionalTags", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getAdditionalTags", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
			return tmpSNo;
		}
        //Get the ITP Comments
        public string getITPComments(string sITPDegisnation)
        {
            // Returns the stored ITP_COMMENT for the designation, with its first part replaced by
            // a translation when that part is exactly the default English text and m_LanguageID is
            // 2 to 6. If several rows match, their texts are concatenated.
            string SQL;
			string sITPComment = "";
			string[] comments = {"",""};
			// The stored first part must equal this text character for character; otherwise no
			// translation happens.
			string defaultEngComm = "Solreria conducts all hydrostatic testing in the unpainted/uncoated condition. In accordance with the requirement of ASME B16-34 §7.4 the witness of a hydrostatic operation on a previously tested value may be painted or coated at this witness/hold point.";


			try
			{
				
				// Get the template comment from the QUOTE_ITP_HEADER table.
				SQL = "SELECT ITP_COMMENT FROM QUOTE_ITP_HEADER WHERE ITP_DESIGNATION = ? ";
				System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				cmd.Parameters.AddWithValue("@ITP_DESIGNATION", sITPDegisnation.ToString());
				System.Data.OleDb.OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					sITPComment += reader.GetValue(reader.GetOrdinal("ITP_COMMENT")).ToString();
				}

				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();

			// Split the comments in to Order and WareHouse comments.
				if(sITPComment != "" && sITPComment.IndexOf('œ') != -1) 
				{
					comments[0] = sITPComment.Substring(0,sITPComment.IndexOf('œ')); 
					comments[1] = sITPComment.Substring(sITPComment.IndexOf('œ')+1); 
				}
					
				// Only the first part is replaced, and the result is rebuilt as translated part,
				// separator, then the original second part. Any other language ID keeps the
				// English text.
				if(comments[0] != "" && defaultEngComm == comments[0]) 
				{
					switch(m_LanguageID) 
					{
						case 2:
							comments[0] = "Solreria réalise toutes ses épreuves hydrostatiques sur des produits non peints. Conformément à l’ASME B16-34 § 7-4 l’inspection de l’épreuve hydrostatique d’une vanne préalablement éprouvée pourra avoir lieu sur une vanne peinte";
							sITPComment = comments[0]+ "œ"+ comments[1];
							break;
						case 3:
							comments[0] = "Solreria fuehrt alle Druckproben an Ventilkoerpern im nicht grundierten bzw. unlackierten Zustand aus. In Uebereinstimmung mit den Anforderungen gemaess ASME B16-34/7.4 kann die Ueberpruefung der Druckprobe zum Inspektionszeitpunkt (Hold/Witness Point) an einem zuvor ueberprueften Ventil auch an einem bereits grundierten bzw. lackierten Ventil erfolgen.";
							sITPComment = comments[0]+ "œ"+ comments[1];
							break;
						case 4:
							comments[0] = "Solreria lleva a cabo la prueba hidrostática en condición no pintado/no imprimado. De acuerdo con lo requerido en ASME B16-34/7.4 la inspección presencial de una prueba hidrostática en una válvula previamente verificada, puede realizarse con la válvula pintada o imprimada, en el momento de este Punto de Inspección Presencial/Punto de Parada.";
							sITPComment = comments[0]+ "œ"+ comments[1];
							break;
						case 5:
							comments[0] = "Le valvole devono essere testate quando completamente assemblate. Le valvole assemblate non devono essere verniciate e devono essere prive di qualsiasi elemento contaminante che potrebbe celare errori relativi alla prova. Le valvole assemblate con componenti testati separatamente prima di essere stati verniciati o rivestiti, possono essere verniciate o rivestite prima della prova finale. I componenti non devono essere verniciati e devono essere privi di qualsiasi elemento contaminante che potrebbe celare errori relativi alla prova.";
							sITPComment = comments[0]+ "œ"+ comments[1];
							break;
						case 6:
							comments[0] = "A Solreria conduz todos os testes hidrostáticos na condição sem pintura/sem revestimento. De acordo com o que estabelece a Norma ASME B16-34/7.4, o testemunho de um teste hidrostático numa válvula previamente testada pode ser com a mesma pintada ou revestida neste ponto de espera/testemunho.";
							sITPComment = comments[0]+ "œ"+ comments[1];
							break;
						default:
							break;
					}
				}

			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getITPComments", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getITPComments", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
			return sITPComment;
        }


		//Get the ITP Acceptance Criteria
		public  void getITPAcceptanceCriteria(string sITP_ID) 
		{
			string SQL;
			string AcceptCrt;
			

			try
			{
				
				// Refills m_ITPAcceptanceCrertia with the non-empty ACCEPT_CRITERIA values of the
				// ITP's options, in ITP_OPTION_ID order. Callers read the list after this call
				// returns.
				SQL = "SELECT ACCEPT_CRITERIA FROM QUOTE_ITP_OPTIONWH WHERE ITP_ID = " + int.Parse(sITP_ID).ToString() + "  ORDER BY ITP_OPTION_ID "; 
				
				OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				OleDbDataReader reader = cmd.ExecuteReader();
				// The list is cleared only after the query has run. If parsing sITP_ID or running
				// the query fails, the list keeps whatever the previous call put in it.
				m_ITPAcceptanceCrertia.Clear();
				while (reader.Read())
				{
					AcceptCrt = reader.GetValue(reader.GetOrdinal("ACCEPT_CRITERIA")).ToString();
					if (AcceptCrt != "")
						m_ITPAcceptanceCrertia.Add(AcceptCrt);
				}
				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getITPAcceptanceCriteria", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getITPAcceptanceCriteria", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
					
	
	
		}

		//Get the Available Tags For the Line No
		public void getSecondryTagList(string sLine) 
		{

			try
			{
				
				// Cleared before anything else, so after an error the list is empty or partly
				// filled rather than holding the previous line's tags. Unlike getAdditionalTags,
				// this keeps empty SERIAL_NUM values and asks for no order.
				m_ItemTags.Clear(); 
				string SQL;
				string TagNo;
				SQL = "SELECT SERIAL_NUM FROM TAG WHERE LINE_NO = " + int.Parse(sLine).ToString() + " "; 
				OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					TagNo = reader.GetValue(reader.GetOrdinal("SERIAL_NUM")).ToString();
					m_ItemTags.Add(TagNo);
				}
				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getSecondryTagList", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getSecondryTagList", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
		}

		//Get the Available Serial Nos For the Line No
		public void getSecondrySerialNoList(string sLine) 
		{

			try
			{
				
				// Fills m_ItemSerialNo with every CHAR1 value of the line's TAG rows, empty ones
				// included, in whatever order the database returns them.
				m_ItemSerialNo.Clear(); 
				string SQL;
				string SerialNo;
				SQL = "SELECT CHAR1 FROM TAG WHERE LINE_NO = " + int.Parse(sLine).ToString() + " "; 
				OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					SerialNo = reader.GetValue(reader.GetOrdinal("CHAR1")).ToString();
					m_ItemSerialNo.Add(SerialNo);
				}
				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getSecondryTagList", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getSecondryTagList", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
		}

		//Check Every Line has ITP or not.
		public  bool CheckITPAssignment(string sSelectedItems) 
		{
			string SQL;
			int ITPCount=0;
			bool IsTrue=false;
			
			char Comma;
			string[] SplitLines;
			try
			{
				Comma = char.Parse(",");
				SplitLines = sSelectedItems.Split(Comma);
				SQL = "SELECT COUNT( CO_LINE.LINE_NO)AS CNT FROM CO_LINE, CONFIG ";
				SQL +=  "WHERE (((CONFIG.PARAMNAME)='QualityPlans.sITP')) AND CONFIG.PARAMVALUE = ''  AND  CO_LINE.LINE_NO = CONFIG.LINE AND ";
				SQL = SQL + "(CO_LINE.PRODUCT = 1  OR CO_LINE.PRODUCT = 2)  AND CO_LINE.LINE_NO  IN (" + getNumberList(sSelectedItems) + " ) " ;
				OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					ITPCount = short.Parse(reader.GetValue(reader.GetOrdinal("CNT")).ToString());
				}

				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();

				// Stops at the first line that fails. Each call runs its own queries and, outside
				// app mode 0, may end the process on error. An empty list never gets here, because
				// getNumberList would already have thrown.
				for (int i=0;i<SplitLines.Length;i++)
				{
					IsTrue = isITPVaild(int.Parse(SplitLines[i].ToString()));
					if (!IsTrue)
						break;
				}

				if (ITPCount == 0)
				{
					if (IsTrue)
						return true;
				}
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "CheckITPAssignment", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "CheckITPAssignment", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
				return false;
			}
			return false;
		}

		public bool CheckService(string sSelectedItems) 
		{
			
			// Finds selected lines of product 1, 2 or 10 whose Parameters.ItemData.sService value
			// is empty. If there are any, it lists them in a warning message box and returns
			// false; otherwise it returns true without showing anything.
			bool IsTrue=true;
			string LineNo = "";
			string sSQL = "";
		    
			try
			{
				sSQL = "SELECT Line  FROM CO_LINE, CONFIG ";
				sSQL += "WHERE (((CONFIG.PARAMNAME)='Parameters.ItemData.sService')) AND CONFIG.PARAMVALUE = ''  AND  CO_LINE.LINE_NO = CONFIG.LINE AND ";
				sSQL = sSQL + "(CO_LINE.PRODUCT = 1  OR CO_LINE.PRODUCT = 2 OR CO_LINE.PRODUCT = 10)  AND CO_LINE.LINE_NO  IN (" + getNumberList(sSelectedItems) + " ) " ;
				OleDbCommand cmd = new OleDbCommand(sSQL, this.m_vnxconn);
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					// Builds text such as "4,9," from the matching lines; the trailing comma is
					// cut below, before the list is shown.
					LineNo = LineNo + reader.GetValue(reader.GetOrdinal("Line")).ToString()+",";
				}
			
				if (!reader.HasRows)
					IsTrue=true;


				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();

				if (LineNo.Length > 0)
				{
					LineNo = LineNo.ToString().Substring(0,LineNo.Length-1);
					IsTrue = false;
				}
		
				// MessageBox.Show is modal, so the method returns only after the user presses OK.
				if(!IsTrue)
					MessageBox.Show("Export Compliance Check...\nUnable to continue the Print . The following Line No. [" + LineNo.ToString()+ "] does not have Application Name (service) .","VReports",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				
				return IsTrue;
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "CheckITPAssignment", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "CheckService", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
				return false;
			}
		}
        public string getNONStandardITPOptions(int iITP_ID) 
		{
			// Lists the option IDs of the given ITP that are below 1000 and not in the array
			// returned by getITPDefaultOptions(1). Example: array {1,2,5} with options 1, 3, 1200
			// and 5 gives "3". This call runs before the try, so its errors are not caught here.
			int[] ids= getITPDefaultOptions(1);
			int id;
			
			string sOptIds	= "";
			string SQL	= "";
			bool	IsStandard;
			
			try
			{
				SQL = "SELECT ITP_OPTION_ID FROM QUOTE_ITP_OPTIONWH WHERE ITP_ID = " +  iITP_ID.ToString();
				OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				OleDbDataReader reader = cmd.ExecuteReader();
					while (reader.Read())
					{   IsStandard = false;
						// Convert.ToInt16 accepts values only up to 32767; a larger ID throws into
						// the catch.
						id = Convert.ToInt16(reader.GetValue(reader.GetOrdinal("ITP_OPTION_ID")).ToString());
						if(id < 1000)
						{
							for(int i = 0;i<ids.GetLength(0);i++)
							{
								if(id == ids[i])
								{
									IsStandard = true ; 
									break;
								}
							}
							if(!IsStandard)
								sOptIds = sOptIds + id + ",";
						}
						
					}

					if (!reader.IsClosed)
						reader.Close();

					cmd.Dispose();

					if (sOptIds.Length > 0)
					{
						sOptIds = sOptIds.Substring(0,sOptIds.Length-1);
					}				
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getNONStandardITPOptions", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getNONStandardITPOptions", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
			return sOptIds;			
		}

		public string getStandardOptsWthInsp_points(int iITP_ID)
		{
			// From the option IDs returned by getITPDefaultOptions(1), returns those present on
			// this ITP that have at least one of ITP_ORG1_WH, ITP_ORG2_WH or ITP_ORG3_WH
			// non-empty, or ITP_TO_DOCUMENT true. Example: array {1,2,5} where only option 2 has
			// ITP_ORG2_WH filled gives "2".
			int[] optIds= getITPDefaultOptions(1);
			
			string sResult	= "";
			string sOptIds	= "";
			string SQL	= "";
			
			try
			{
				
				for(int i = 0;i<optIds.GetLength(0);i++)
				{
					sOptIds = sOptIds + optIds[i] + ",";
				}	
				// An empty array returns "" here, before a query with an empty IN list could run.
				if(sOptIds =="")
					return sOptIds;

				sOptIds = sOptIds.Substring(0,sOptIds.Length-1);

				SQL = "";
				SQL = "SELECT ITP_OPTION_ID FROM QUOTE_ITP_OPTIONWH WHERE ITP_ID = " +  iITP_ID.ToString();
				SQL = SQL + " AND ITP_OPTION_ID IN (" + sOptIds.ToString() + " ) AND (ITP_ORG1_WH <> '' or ITP_ORG2_WH <> '' or ITP_ORG3_WH <> '' or ITP_TO_DOCUMENT = true ) ";
				OleDbCommand cmd = new OleDbCommand(SQL, this.m_vnxconn);
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{   
					sResult = sResult + reader.GetValue(reader.GetOrdinal("ITP_OPTION_ID")).ToString() + ",";
				}
				if (!reader.IsClosed)
					reader.Close();

				cmd.Dispose();

				if (sResult.Length > 0)
				{
					sResult = sResult.Substring(0,sResult.Length-1);
				}				
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getStandardOptsWthInsp_points", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getStandardOptsWthInsp_points", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
			return sResult;			
		}

		public bool CheckTranslation(string sTableName,string sParm,string sParamValue,string sLanguageID)
		{
			string SQL;
			int Count=0;
			try
			{
				// Counts rows of sTableName whose column sParm equals sParamValue for the given
				// language, using m_mnssconn rather than m_vnxconn, and returns true when there is
				// at least one. The table and column names go into the SQL text; only the value
				// and the language ID are bound, in that ? order.
				SQL = " SELECT COUNT(*) as CNT FROM " + sTableName.ToString();
				SQL = SQL + " WHERE " + sParm.ToString();
				SQL = SQL + " = ?";
				SQL = SQL + " And LANGUAGE_ID = ?";

				OleDbCommand cmd = new OleDbCommand(SQL, this.m_mnssconn);
				cmd.Parameters.AddWithValue("@VALUE", sParamValue.ToString());
				cmd.Parameters.AddWithValue("@LANGUAGE_ID", sLanguageID.ToString());
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					Count = int.Parse(reader.GetValue(reader.GetOrdinal("CNT")).ToString());
				}
				if (!reader.IsClosed)
					reader.Close();
				cmd.Dispose();
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "CheckTranslation", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "CheckTranslation", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}

			if(Count != 0)
				return true;
			return false;
		}

		private float getNetPrice(string cn,string dis)
		{
			// Applies a percentage discount: "200" with "15" gives 200 - 200*15/100 = 170.
			// float.Parse uses the current culture, so the decimal separator in both strings must
			// match it. A parse failure in app mode 0 leaves 0 as the result.
			float fNetPrice=0,Discount=0,ConditionNet=0;

			try
			{
				ConditionNet =  float.Parse(cn);
				Discount  =  float.Parse(dis);
				fNetPrice	= ConditionNet - ((ConditionNet*Discount)/100);
			}
			catch(Exception ex)
			{
                if (iAppMode == 0)
                    GSCtrl.ExceptionHandler.HandleException(iAppMode, ex, "getNetPrice", "QSRC");
                else
                {
                    GSCtrl.ExceptionHandler.WriteLog(ex.Message, "getNetPrice", "QSRC", ref  notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
			return fNetPrice;
		}

    }
}
