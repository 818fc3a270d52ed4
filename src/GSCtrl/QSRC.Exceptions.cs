/*
 * Gathers the factory notes for an order line from the database and drives the checks of a line's
 * configuration attributes. LoadItemUserNotes reads the notes linked to one line through the
 * shared OleDb connection m_vnxconn. It labels each note as a user note or a technical note in the
 * current language, then adds it to m_ItemNotes and to the reference-keyed m_AllSelectedItemNotes.
 * LoadExceptions empties m_ExceptionArray and, based on the current line's product code, hands off
 * to one of three loaders. LoadCvExceptions walks sixteen component groups and passes each pair of
 * attribute paths to CheckCustom. Each method handles its own errors: in user mode through
 * ExceptionHandler.HandleException, otherwise by logging and ending the process.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.ComponentModel;

namespace GSCtrl
{
	public partial class  QSRC : System.ComponentModel.Component
	{
    
		/// <summary>
		/// Loads the factory notes linked to order line szline in REFERENCE order and adds one
		/// typeNote per row to m_ItemNotes. A row's labels depend on IsStdTecNotes(REFERENCE): true
		/// gives the "B" technical-note type and category, false gives the "C" user-note pair, each
		/// in the language chosen by m_LanguageID. m_AllSelectedItemNotes gains an entry only for
		/// references it does not already hold, so it collects across calls.
		/// </summary>
		private void LoadItemUserNotes(System.String szline)
		{
			try
			{
				System.String strSQL = "";        
				// One typeNote is created before the loop and its fields are overwritten for each
				// row. Any field that an iteration does not assign keeps the value from the
				// previous row, which matters for the language switches below.
				typeNote itemNote = new typeNote ();
       
				// The join yields one row per link in CO_LINE_FN, so a note linked twice to the
				// same line comes back twice.
				strSQL = "Select FACTORY_NOTES.REFERENCE, FACTORY_NOTES.TITLE, FACTORY_NOTES.DESCRIPTION, FACTORY_NOTES.LIST_PRICE ";
				strSQL += "From FACTORY_NOTES, CO_LINE_FN ";
				strSQL +="WHERE FACTORY_NOTES.FACTORY_NOTE_ID = CO_LINE_FN.FACTORY_NOTE_ID ";
				// OleDb binds parameters by position, not by name. The single ? is filled by the
				// one parameter added below, and the name LINE_NO serves only as a label.
				strSQL += "AND CO_LINE_FN.LINE_NO = ?";
				strSQL += " ORDER BY FACTORY_NOTES.REFERENCE;";
               
				System.Data.OleDb.OleDbCommand notecommand = new System.Data.OleDb.OleDbCommand (strSQL, this.m_vnxconn);

				long nLineNo;
				// A numeric line such as "12" is bound as a long so it compares as a number. Text
				// that does not parse, including digits beyond the long range, is bound unchanged
				// as a string and left to the provider to match or convert.
				if (long.TryParse(szline, out nLineNo))
					notecommand.Parameters.AddWithValue("LINE_NO", nLineNo);
				else
					notecommand.Parameters.AddWithValue("LINE_NO", szline);
                           
				// ExecuteReader needs m_vnxconn to be open already; on a closed connection it
				// throws, and control passes to the catch below.
				System.Data.OleDb.OleDbDataReader noteReader = notecommand.ExecuteReader ();

				// With zero rows both collections stay as they were. This method never clears
				// them, so repeated calls for the same line add the notes again to m_ItemNotes.
				while(noteReader.Read())
				{
					// The reference is read here only to choose between the two label sets; it is
					// read again below and stored in szNoteReference.
					if (IsStdTecNotes(noteReader.GetValue(noteReader.GetOrdinal("REFERENCE")).ToString()) == false)
					{
						// Language IDs 1, 3 and 5 get the English labels, while 2, 4 and 6 get
						// French, Spanish and Portuguese text. An ID outside 1 to 6 matches no
						// case, so szNoteType and szNoteCategory keep whatever the previous row
						// left in them.
						switch (this.m_LanguageID)
						{
							case 1:  // english
								// The type string carries a letter prefix ("C - " here, "B - " for
								// technical notes) in every language. The category is the same
								// text without the prefix, except in English, where the category
								// is also singular.
								itemNote.szNoteType = "C - User Notes";
								itemNote.szNoteCategory = "User Note";
								break;
 
							case 2:  // french
								itemNote.szNoteType = "C - Commentaires techniques";
								itemNote.szNoteCategory = "Commentaires techniques";
								break;
                        
							case 3:  // italian
								itemNote.szNoteType = "C - User Notes";
								itemNote.szNoteCategory = "User Note";
								break;
                        
							case 4:  // spanish
								itemNote.szNoteType = "C - Notas de Usuario";
								itemNote.szNoteCategory = "Notas de Usuario";
								break;
                        
							case 5:  // German
								itemNote.szNoteType = "C - User Notes";
								itemNote.szNoteCategory = "User Note";
								break;

							case 6:  // Portuguese
								itemNote.szNoteType = "C - Notas do Usuário";
								itemNote.szNoteCategory = "Notas do Usuário";
								break;
                        
						}

					}
					else
					{
						// This switch uses the same language mapping as the user-note switch
						// above, with the technical-note labels; IDs 1, 3 and 5 again fall back to
						// English.
						switch (this.m_LanguageID)
						{
							case 1:  // english
								itemNote.szNoteType = "B - Technical Notes";
								itemNote.szNoteCategory = "Technical Note";

								break;

							case 2: // french
								itemNote.szNoteType = "B - Remarques Techniques ";
								itemNote.szNoteCategory = "Remarques Techniques ";
								break;
                         
							case 3:  // italian
								itemNote.szNoteType = "B - Technical Notes";
								itemNote.szNoteCategory = "Technical Note";
								break;
                        
							case 4:  // spanish      
								itemNote.szNoteType = "B - Notas Técnicas Estándar";
								itemNote.szNoteCategory = "Notas Técnicas Estándar";
								break;

							case 5:  // German
								itemNote.szNoteType = "B - Technical Notes";
								itemNote.szNoteCategory = "Technical Note";
								break;

							case 6:  // Portuguese
								itemNote.szNoteType = "B - Notas Técnicas padrão";
								itemNote.szNoteCategory = "Notas Técnicas padrão";
								break;

						}
 
					}
                    
					// Each column value goes through ToString, so a database null becomes an empty
					// string here rather than null.
					itemNote.szNoteReference = noteReader.GetValue(noteReader.GetOrdinal("REFERENCE")).ToString(); 
					itemNote.szNoteSubject = noteReader.GetValue(noteReader.GetOrdinal("TITLE")).ToString(); 
                    
					itemNote.szNoteText = noteReader.GetValue(noteReader.GetOrdinal("DESCRIPTION")).ToString();
					// Reset on every row so that nothing left in szNoteRef by an earlier row
					// carries over to this one.
					itemNote.szNoteRef = "";          
					// LIST_PRICE is stored as text, in whatever format its ToString produces, not
					// as a number.
					itemNote.szNotePrice = noteReader.GetValue(noteReader.GetOrdinal("LIST_PRICE")).ToString();
					// For every language except English, the note is passed by ref after all its
					// fields are set. Anything getTransTechnicalNotes writes therefore replaces
					// the database text and labels above, for user notes as well as technical
					// ones.
					if (m_LanguageID != 1)
					{
						getTransTechnicalNotes(ref itemNote, itemNote.szNoteReference.ToString());
					}

					// m_ItemNotes receives every row in query order, duplicates included.
					this.m_ItemNotes.Add(itemNote);

					// The dictionary is keyed by reference. When a reference shows up again, from
					// this line or an earlier call, the first note stored for it is kept and this
					// one is not added.
					if(!this.m_AllSelectedItemNotes.ContainsKey(itemNote.szNoteReference))
					{
						this.m_AllSelectedItemNotes.Add(itemNote.szNoteReference, itemNote);
					}
					
				}

				// The reader is closed and the command disposed before returning, so the shared
				// connection is free for the next command.
				if (noteReader.IsClosed == false)
					noteReader.Close();
                
				notecommand.Dispose();

			}

			catch (System.Exception f)
			{
				// In GS_USER_MODE the exception goes to HandleException and the method returns,
				// keeping any notes added before the failure. In any other mode the message is
				// logged with notifyIcon1, sVNXFile and sPrintStartTime, and the process ends.
				if (this.iAppMode == (int) QSRC.eAppMode.GS_USER_MODE) 
				{
					ExceptionHandler.HandleException(this.iAppMode,  f, "LoadItemUserNotes", "QSRC");
				}
				else 
				{
					ExceptionHandler.WriteLog(f.Message, "LoadItemUserNotes", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);  
					// Exit ends the whole process with EXIT_FAILURE, so nothing after the failing
					// call runs outside user mode.
					System.Environment.Exit((int)ExitCode.EXIT_FAILURE);             
				}

			} 
           
		}



		/// <summary>
		/// Rebuilds m_ExceptionArray for m_currentline based on its product code. Code "1" goes to
		/// LoadCvExceptions, "2" to LoadLvExceptions, and "3" through "9" to
		/// LoadAccyItemExceptions. Codes are compared as exact strings, so values such as "01",
		/// "10", an empty code or null match no branch and leave the array empty.
		/// </summary>
		private void  LoadExceptions()
		{
			try
			{
				// Clearing first means that a product code with no loader still leaves no
				// exceptions over from a previous line.
				this.m_ExceptionArray.Clear();
            
				// The three tests are separate ifs, but their codes do not overlap, so at most one
				// loader runs per call.
				if (m_currentline.product == "1")
				{
					LoadCvExceptions();
				}			

			
				if (m_currentline.product == "2")
				{
					LoadLvExceptions();
				}			


				// Seven codes, 3 through 9, share the accessory loader; adding a new code requires
				// another clause here.
				if (m_currentline.product == "3" 
					|| m_currentline.product == "4" 
					|| m_currentline.product == "5" 
					|| m_currentline.product == "6" 
					|| m_currentline.product == "7"
					|| m_currentline.product == "8" 
					|| m_currentline.product == "9")
				{
					LoadAccyItemExceptions();
				}

			}

			catch (System.Exception C)
			{
				// Uses the same mode split as LoadItemUserNotes. LoadCvExceptions has its own
				// catch, so its failures are handled there and do not reach this handler.
				if (this.iAppMode == (int) QSRC.eAppMode.GS_USER_MODE) 
				{
					ExceptionHandler.HandleException(this.iAppMode,  C, "LoadExceptions", "QSRC");
				}
				else 
				{
                  
					ExceptionHandler.WriteLog(C.Message, "LoadExceptions", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);  
					System.Environment.Exit((int)ExitCode.EXIT_FAILURE);

				}
			} 
		}



		/// <summary>
		/// Runs the checks for a Cv line. It clears m_ExceptionArray again, so the result does not
		/// depend on the caller having cleared it. It then walks sixteen component groups in a
		/// fixed order, numbered 0 to 15 in nComponentOrder. Each attribute goes to CheckCustom as
		/// a first path in szAttr1, a second path in szAttr2 and a label, always with the same
		/// itemException passed by ref.
		/// </summary>
		private void LoadCvExceptions()
		{
			try
			{        
				//Cv Sizing - Starting
				m_ExceptionArray.Clear();
            
				// One typeException serves the whole method. nComponentOrder and szComponent are
				// set at the head of each group and stay in force for every CheckCustom call until
				// the next group head. A call moved above a head would therefore be tagged with
				// the previous group.
				typeException itemException = new typeException();      
				
				// fluid medium
				itemException.nComponentOrder = 0; 
				itemException.szComponent = "Fluid Medium";

				// In the fluid group szAttr1 is set once and shared by both checks; only szAttr2
				// changes between them.
				string szAttr1 = "Parameters.Specials.bcustomfluid";
				string szAttr2 = "Parameters.Sizing.ServiceData.ServiceConditions.sFluidType";
				
				CheckCustom(szAttr1,szAttr2, "Fluid Type", ref itemException);
				szAttr2 = "Parameters.Sizing.ServiceData.ServiceConditions.sFluidName";
				CheckCustom(szAttr1,szAttr2, "Fluid Name", ref itemException);

				// pipe data
				itemException.nComponentOrder = 1; 
				itemException.szComponent = "Pipe Data";
				// All eight pipe inlet and outlet values are paired with the same first path,
				// bPipeData. Only szAttr2 is reassigned between these calls.
				szAttr1 = "Parameters.Specials.bPipeData";
				szAttr2 = "Parameters.Sizing.ServiceData.PipeData.fInletSize";
				CheckCustom(szAttr1,szAttr2, "Pipe Inlet Size", ref itemException);
				szAttr2 = "Parameters.Sizing.ServiceData.PipeData.sInletSchedule";
				CheckCustom(szAttr1,szAttr2, "Pipe Inlet Schedule", ref itemException);
				szAttr2 = "Parameters.Sizing.ServiceData.PipeData.fInletOD";
				CheckCustom(szAttr1,szAttr2, "Pipe Inlet OD", ref itemException);
				szAttr2 = "Parameters.Sizing.ServiceData.PipeData.fInletWall";
				CheckCustom(szAttr1,szAttr2, "Pipe Inlet Wall", ref itemException);
				szAttr2 = "Parameters.Sizing.ServiceData.PipeData.fOutletSize";
				CheckCustom(szAttr1,szAttr2, "Pipe Outlet Size", ref itemException);
				szAttr2 = "Parameters.Sizing.ServiceData.PipeData.sOutletSchedule";
				CheckCustom(szAttr1,szAttr2, "Pipe Outlet Schedule", ref itemException);
				szAttr2 = "Parameters.Sizing.ServiceData.PipeData.fOutletOD";
				CheckCustom(szAttr1,szAttr2, "Pipe Outlet OD", ref itemException);
				szAttr2 = "Parameters.Sizing.ServiceData.PipeData.fOutletWall";
				CheckCustom(szAttr1,szAttr2, "Pipe Outlet Wall", ref itemException);
				
				//valve end connected
				itemException.nComponentOrder = 2;
				// From here on, each value gets its own first path, reassigned before every call,
				// and inlet and outlet attributes are paired separately.
				itemException.szComponent = "Valve End Connections";
				szAttr1 = "Parameters.Specials.bInletSize";
				szAttr2 = "Parameters.Configuration.Valve.svfInletSize";
				CheckCustom(szAttr1,szAttr2, "Inlet Size", ref itemException);
				szAttr1 = "Parameters.Specials.bInRating";
				szAttr2 = "Parameters.Configuration.Valve.svsInletRating";
				CheckCustom(szAttr1,szAttr2, "Inlet Rating", ref itemException);
				szAttr1 = "Parameters.Specials.bInSch";
				szAttr2 = "Parameters.Configuration.Valve.svInletSchedule";
				CheckCustom(szAttr1,szAttr2, "Inlet Schedule", ref itemException);
				szAttr1 = "Parameters.Specials.bInConFin";
				szAttr2 = "Parameters.Configuration.Valve.svsInletContactFaceFinish";
				CheckCustom(szAttr1,szAttr2, "Inlet Contact Finish", ref itemException);

				szAttr1 = "Parameters.Specials.bOutletSize";
				szAttr2 = "Parameters.Configuration.Valve.svfOutletSize";
				CheckCustom(szAttr1,szAttr2, "Outlet Size", ref itemException);
				szAttr1 = "Parameters.Specials.bOutRating";
				szAttr2 = "Parameters.Configuration.Valve.svsOutletRating";
				CheckCustom(szAttr1,szAttr2, "Outlet Rating", ref itemException);
				szAttr1 = "Parameters.Specials.bOutSch";
				szAttr2 = "Parameters.Configuration.Valve.svOutletSchedule";
				CheckCustom(szAttr1,szAttr2, "Outlet Schedule", ref itemException);
				szAttr1 = "Parameters.Specials.bOutConFin";
				szAttr2 = "Parameters.Configuration.Valve.svsOutContactFaceFinish";
				CheckCustom(szAttr1,szAttr2, "Outlet Contact Finish", ref itemException);

				szAttr1 = "Parameters.Specials.bEndConnection";
				szAttr2 = "Parameters.Sizing.ValveActuator.ValveSelection.svsEndConnection";
				CheckCustom(szAttr1,szAttr2, "End Connections", ref itemException);

				// valve body
				itemException.nComponentOrder = 3; 
				itemException.szComponent = "Valve Body";
				szAttr1 = "Special.bValveSize";
				szAttr2 = "ValveSelection.svfValveSize";
				CheckCustom(szAttr1,szAttr2, "Body Size", ref itemException);
				szAttr1 = "Parameters.Specials.bModelNum";
				szAttr2 = "Parameters.Sizing.ValveActuator.ValveSelection.svsModelNum";
				CheckCustom(szAttr1,szAttr2 , "Model Number", ref itemException);
				szAttr1 = "Parameters.Specials.bBodyMaterial";
				szAttr2 = "Parameters.Sizing.ValveActuator.ValveSelection.svsBodyMaterial";
				CheckCustom(szAttr1,szAttr2 , "Body Material", ref itemException);
				szAttr1 = "Parameters.Specials.bRating";
				szAttr2 = "Parameters.Sizing.ValveActuator.ValveSelection.svsValveRating";
				CheckCustom(szAttr1,szAttr2, "Body Rating", ref itemException);

				// valve bonnet
				itemException.nComponentOrder = 4; 
				itemException.szComponent = "Valve Bonnet";
				szAttr1 = "Parameters.Specials.bBonnetType";
				szAttr2 = "Parameters.Sizing.ValveActuator.ValveSelection.svsBonnetType";
				CheckCustom(szAttr1,szAttr2, "Bonnet Type", ref itemException);
				// In the bonnet material pair szAttr2 is assigned before szAttr1. Both are set
				// before the call, so the order has no effect.
				szAttr2 = "Parameters.Configuration.Materials.svsBonnet";
				szAttr1 = "Parameters.Specials.bBonnetMaterial";
				CheckCustom(szAttr1,szAttr2 , "Bonnet Material", ref itemException);
            
				// trim
				itemException.nComponentOrder = 5;
				
				itemException.szComponent = "Trim";
				szAttr1 = "Parameters.Specials.bTrimType";
				szAttr2 = "Parameters.Sizing.ValveActuator.ValveSelection.svsTrimType";
				CheckCustom(szAttr1,szAttr2, "Trim Type", ref itemException);
				szAttr1 = "Parameters.Specials.bPlugType";
				szAttr2 = "Parameters.Configuration.Valve.ConstructionDetails.svsPlugType";
				CheckCustom(szAttr1,szAttr2, "Plug Type", ref itemException);
				szAttr1 = "Parameters.Specials.bLeakageClass";
				szAttr2 = "Parameters.Sizing.ValveActuator.ValveSelection.svsLeakageClass";
				CheckCustom(szAttr1,szAttr2, "Leakage Class", ref itemException);
				szAttr1 = "Parameters.Specials.bSeatRingType";
				szAttr2 = "Parameters.Configuration.Valve.ConstructionDetails.svsSeatRingType";
				CheckCustom(szAttr1,szAttr2 , "Seat Ring Type", ref itemException);
				szAttr1 = "Parameters.Specials.bSpecifyCv";
				szAttr2 = "Parameters.Sizing.ValveActuator.ValveSelection.svfRatedCv";
				CheckCustom(szAttr1,szAttr2 , "Rated Cv", ref itemException);
				szAttr1 = "Parameters.Specials.bMatStem";
				szAttr2 = "Parameters.Configuration.Materials.svsStemShaft";
				CheckCustom(szAttr1, szAttr2, "Stem Material", ref itemException);
				szAttr1 = "Parameters.Specials.bMatPlug";
				szAttr2 = "Parameters.Configuration.Materials.svsPlug";
				CheckCustom(szAttr1,szAttr2 , "Plug Material", ref itemException);
				szAttr1 = "Parameters.Specials.bMatSeatRing";
				szAttr2 = "Parameters.Configuration.Materials.svsSeatRing";
				CheckCustom(szAttr1,szAttr2 , "Seat Ring Material", ref itemException);
            
				// actuator
				itemException.nComponentOrder = 6;
				itemException.szComponent = "Actuator";
				// The actuator first paths sit under Special.Actuator rather than
				// Parameters.Specials, and the second paths under
				// Parameters.Sizing.ValveActuator.Actuator.
				szAttr1 = "Special.Actuator.bActuatorType";
				szAttr2 = "Parameters.Sizing.ValveActuator.Actuator.svsType";
				CheckCustom(szAttr1 ,szAttr2 , "Actuator Type", ref itemException);
				szAttr1 = "Special.Actuator.bFailPosition";
				szAttr2 = "Parameters.Sizing.ValveActuator.Actuator.svsFailPosition";
				CheckCustom(szAttr1,szAttr2, "Fail Position", ref itemException);
				szAttr1 = "Special.Actuator.bAction";
				szAttr2 = "Parameters.Sizing.ValveActuator.Actuator.svsAction";
				CheckCustom(szAttr1,szAttr2, "Action", ref itemException);
				szAttr1 = "Special.Actuator.bModel";
				szAttr2 = "Parameters.Sizing.ValveActuator.Actuator.svsModel";
				CheckCustom(szAttr1,szAttr2 , "Model", ref itemException);
				szAttr1 = "Special.Actuator.bSize";
				szAttr2 = "Parameters.Sizing.ValveActuator.Actuator.svsSize";
				CheckCustom(szAttr1,szAttr2, "Size", ref itemException);
				szAttr1 = "Special.Actuator.bSpringRange";
				szAttr2 = "Parameters.Sizing.ValveActuator.Actuator.svsSpringRange";
				CheckCustom(szAttr1,szAttr2, "Spring Range", ref itemException);
				szAttr1 = "Special.Actuator.bMountingPosition";
				szAttr2 = "Parameters.Sizing.ValveActuator.Actuator.svsMounting";
				CheckCustom(szAttr1,szAttr2 , "Mounting Position", ref itemException);

				// materials
				itemException.nComponentOrder = 7;

				itemException.szComponent = "Materials";
				szAttr1 = "Parameters.Specials.bMatRetainer";
				szAttr2 = "Parameters.Configuration.Materials.svsRetainer";
				CheckCustom(szAttr1,szAttr2,  "Trim Retainer/Cage", ref itemException);
				szAttr1 = "Parameters.Specials.bMatPin";
				szAttr2 = "Parameters.Configuration.Materials.svsPin";
				CheckCustom(szAttr1,szAttr2,  "Trim Pin", ref itemException);
				szAttr1 = "Parameters.Specials.bMatSRGasket";
				szAttr2 = "Parameters.Configuration.Materials.svsSeatRingGasket";
				CheckCustom(szAttr1,szAttr2 , "Trim Seat Ring Gasket", ref itemException);
				szAttr1 = "Parameters.Specials.bMatFlatCoSpring";
				szAttr2 = "Parameters.Configuration.Materials.svsFlatConicalSpring";
				CheckCustom(szAttr1,szAttr2 , "Trim Flat Conical Spring", ref itemException);
				szAttr1 = "Parameters.Specials.bMatBushing";
				szAttr2 = "Parameters.Configuration.Materials.svsBushing";
				CheckCustom(szAttr1, szAttr2 , "Trim Bushing", ref itemException);
				szAttr1 = "Parameters.Specials.bMatGroup";
				szAttr2 = "Parameters.Configuration.Valve.ConstructionDetails.svsMaterialGroup";
				CheckCustom(szAttr1,szAttr2 , "Construction Group", ref itemException);
				szAttr1 = "Parameters.Specials.bPacking";
				szAttr2 = "Parameters.Sizing.ValveActuator.ValveSelection.svsPacking";
				CheckCustom(szAttr1 , szAttr2 , "Packing", ref itemException);
				szAttr1 = "Parameters.Specials.bMatPackBoxRW";
				szAttr2 = "Parameters.Configuration.Materials.svsPackingBoxRingW";
				CheckCustom(szAttr1 , szAttr2 , "Packing Box Ring Washer", ref itemException);

				szAttr1 = "Parameters.Specials.bMatRetainRing";
				szAttr2 = "Parameters.Configuration.Materials.svsRetainingRing";
				CheckCustom(szAttr1, szAttr2 , "Packing Retaining Ring", ref itemException);
				szAttr1 = "Parameters.Specials.bMatPackFlange";
				szAttr2 = "Parameters.Configuration.Materials.svsPackingFlange";
				CheckCustom(szAttr1,szAttr2,  "Packing Flange", ref itemException);
				szAttr1 = "Parameters.Specials.bMatPackFollow";
				szAttr2 = "Parameters.Configuration.Materials.svsPackingFollower";
				CheckCustom(szAttr1,szAttr2 , "Packing Follower", ref itemException);
				szAttr1 = "Parameters.Specials.bMatPackNuts";
				szAttr2 = "Parameters.Configuration.Materials.svsPackingFlangeNuts";
				CheckCustom(szAttr1,szAttr2 , "Packing Flange Nuts", ref itemException);
				szAttr1 = "Parameters.Specials.bMatPackStuds";
				szAttr2 = "Parameters.Configuration.Materials.svsPackingFlangeStuds";
				CheckCustom(szAttr1 , szAttr2 , "Packing Flange Studs", ref itemException);
				szAttr1 = "Parameters.Specials.bMatPackORing";
				szAttr2 = "Parameters.Configuration.Materials.svsPackingORing";
				CheckCustom(szAttr1 , szAttr2 , "Packing O Ring", ref itemException);
				szAttr1 = "Parameters.Specials.bMatPackSpacer";
				szAttr2 = "Parameters.Configuration.Materials.svsPackingSpacer";
				CheckCustom(szAttr1 , szAttr2 , "Packing Spacer", ref itemException);
				szAttr1 = "Parameters.Specials.bMatSpacerTube";
				szAttr2 = "Parameters.Configuration.Materials.svsSpacerTube";
				CheckCustom(szAttr1,szAttr2 , "Packing Spacer Tube", ref itemException);
				szAttr1 = "Parameters.Specials.bMatSafetyPlug";
				szAttr2 = "Parameters.Configuration.Materials.svsSafetyPlug";
				CheckCustom(szAttr1,szAttr2 , "Packing Safety Pin", ref itemException);
				szAttr1 = "Parameters.Specials.bMatBodyStuds";
				szAttr2 = "Parameters.Configuration.Materials.svsBodyStuds";
				CheckCustom(szAttr1,szAttr2 , "Body Studs", ref itemException);
				szAttr1 = "Parameters.Specials.bMatBodyNuts";
				szAttr2 = "Parameters.Configuration.Materials.svsBodyNuts";
				CheckCustom(szAttr1 , szAttr2 , "Body Nuts", ref itemException);
				szAttr1 = "Parameters.Specials.bMatBodyGasket";
				szAttr2 = "Parameters.Configuration.Materials.svsBodyGasket";
				CheckCustom(szAttr1, szAttr2, "Body Gasket", ref itemException);

				// reducers
				itemException.nComponentOrder = 8;
				itemException.szComponent = "Reducers";
				// Paths appear in several forms, for example with and without the Parameters.
				// prefix, or Reducer. beside Reducers. Each string is passed to CheckCustom
				// exactly as written, so editing one string changes only that attribute.
				szAttr1 = "Special.Reducers.bInletType";
				szAttr2 = "Reducers.svsInletType";
				CheckCustom(szAttr1,szAttr2 , "Inlet Type", ref itemException);
				szAttr1 = "Special.Reducers.bInletLargeEnd";
				szAttr2 = "Reducer.svsInletLargeEnd";
				CheckCustom(szAttr1 , szAttr2 , "Inlet Large Size", ref itemException);
				szAttr1 = "Special.Reducers.bInletSmallEnd";
				szAttr2 = "Reducer.svsInletSmallEnd";
				CheckCustom(szAttr1 , szAttr2 , "Inlet Small Size", ref itemException);
				szAttr1 = "Special.Reducers.bInletSchedule";
				szAttr2 = "Reducers.svsInletPipeSchedule";
				CheckCustom(szAttr1,szAttr2 , "Inlet Pipe Schedule", ref itemException);
				szAttr1 = "Special.Reducers.bInletMaterial";
				szAttr2 = "Reducers.svsInletMaterial";
				CheckCustom(szAttr1,szAttr2 , "Inlet Material", ref itemException);
				szAttr1 = "Special.Reducers.bOutletType";
				szAttr2 = "Reducers.svsOutletType";
				CheckCustom(szAttr1,szAttr2 , "Outlet Type", ref itemException);
				szAttr1 = "Special.Reducers.bOutletLargeEnd";
				szAttr2 = "Reducer.svsOutletLargeEnd";
				CheckCustom(szAttr1,szAttr2 , "Outlet Large Size", ref itemException);
				szAttr1 = "Special.Reducers.bOutletSmallEnd";
				szAttr2 = "Reducer.svsOutletSmallEnd";
				CheckCustom(szAttr1,szAttr2 , "Outlet Small Size", ref itemException);
				szAttr1 = "Special.Reducers.bOutletSchedule";
				szAttr2 = "Reducers.svsOutletPipeSchedule";
				CheckCustom(szAttr1,szAttr2 , "Outlet Pipe Schedule", ref itemException);
                szAttr1 = "Special.Reducers.bOutletMaterial";
                szAttr2 = "Reducers.svsOutletMaterial";
				CheckCustom(szAttr1,szAttr2, "Outlet Material", ref itemException);

				// positioner tb
				itemException.nComponentOrder = 9;  
				// Labels such as Model, Action, Range, Airset and Approval recur in other groups.
				// Within one exception, only szComponent and nComponentOrder tell them apart.
				itemException.szComponent = "Positioner";
				szAttr1 = "Special.Positioner.bType";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsPositionerType";
				CheckCustom(szAttr1,szAttr2, "Type", ref itemException);
				szAttr1 = "Special.Positioner.bMfg";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsMfg";
				CheckCustom(szAttr1,szAttr2, "Manufacturer", ref itemException);
				szAttr1 = "Special.Positioner.bModel";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsModel";
				CheckCustom(szAttr1,szAttr2 , "Model", ref itemException);
				szAttr1 = "Special.Positioner.bInputSignal";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsInputSignal";
				CheckCustom(szAttr1,szAttr2 , "Input Signal", ref itemException);
				szAttr1 = "Special.Positioner.bAction";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsAction";
				CheckCustom(szAttr1,szAttr2 , "Action", ref itemException);
				szAttr1 = "Special.Positioner.bCamCharacter";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsCamChar";
				CheckCustom(szAttr1,szAttr2 , "Cam Character", ref itemException);
				szAttr1 = "Special.Positioner.bAirConnection";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsAirConn";
				CheckCustom(szAttr1,szAttr2 , "Air Connection", ref itemException);
				szAttr1 = "Special.Positioner.bElecConnection";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsElecConn";
				CheckCustom(szAttr1,szAttr2 , "Electrical Connection", ref itemException);
				szAttr1 = "Special.Positioner.bRange";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsRange";
				CheckCustom(szAttr1,szAttr2 , "Range", ref itemException);
				szAttr1 = "Special.Positioner.bAirset";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsAirset";
				CheckCustom(szAttr1,szAttr2 , "Airset", ref itemException);
				szAttr1 = "Special.Positioner.bAirsetGauge";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsAirsetGauge";
				CheckCustom(szAttr1,szAttr2 , "Airset Gauge", ref itemException);
				szAttr1 = "Special.Positioner.bPneumatics";
				szAttr2 = "Positioner.svsPneumatics";
				CheckCustom(szAttr1,szAttr2, "Pneumatics", ref itemException);
				szAttr1 = "Special.Positioner.bPositionTransmit";
				szAttr2 = "Positioner.svsPositionTransmit";
				CheckCustom(szAttr1,szAttr2 , "Position Transmit", ref itemException);
				szAttr1 = "Special.Positioner.bTropicalization";
				szAttr2 = "Positioner.svsTropicalization";
				CheckCustom(szAttr1,szAttr2, "Tropicalization", ref itemException);
				szAttr1 = "Special.Positioner.bRemoteMount";
				szAttr2 = "Positioner.svsRemoteMount";
				CheckCustom(szAttr1,szAttr2 , "Remote Mount", ref itemException);
				szAttr1 = "Special.Positioner.bMountingKit";
				szAttr2 = "Positioner.svsMountingKit";
				CheckCustom(szAttr1,szAttr2   , "Mounting Kit", ref itemException);
				szAttr1 = "Special.Positioner.bDiagnosticLevel";
				szAttr2 = "Positioner.svsDiagLevel";
				CheckCustom(szAttr1,szAttr2   , "Diagnostic Level", ref itemException);
				szAttr1 = "Special.Positioner.bDoubleActing";
				szAttr2 = "Positioner.svsDoubleActing";
				CheckCustom(szAttr1,szAttr2 , "Double Acting", ref itemException);
				szAttr1 = "Special.Positioner.bOffShoreService";
				szAttr2 = "Positioner.svsOffShoreService";
				CheckCustom(szAttr1,szAttr2 , "Off-Shore Service", ref itemException);
				szAttr1 = "Special.Positioner.bOptionBoard";
				szAttr2 = "Positioner.svsOptionBoard";
				CheckCustom(szAttr1,szAttr2 , "Option Board", ref itemException);
				// Splitter Block pairs its Positioner value with Parameters.Specials.bPositioner,
				// not with a Special.Positioner path like the rest of this group.
				szAttr1 = "Parameters.Specials.bPositioner";
				szAttr2 = "Positioner.svsSplitterBlock";
				CheckCustom(szAttr1,szAttr2 , "Splitter Block", ref itemException);
				szAttr1 = "Special.Positioner.bLightningProtection";
				szAttr2 = "Positioner.svsLightningProtection";
				CheckCustom(szAttr1, szAttr2   , "Lightning Protection", ref itemException);
				szAttr1 = "Special.Positioner.bAgency";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsAgency";
				CheckCustom(szAttr1,szAttr2 , "Agency", ref itemException);
				szAttr1 = "Special.Positioner.bApproval";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsApproval";
				CheckCustom(szAttr1, szAttr2, "Approval", ref itemException);
				szAttr1 = "Special.Positioner.bApprovalDesc";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsApprovalDesc";
				CheckCustom(szAttr1,szAttr2 , "Approval Description", ref itemException);
				szAttr1 = "Special.Positioner.bApprovalNote";
				szAttr2 = "Parameters.Configuration.Accessories.Positioner.svsApprovalNote";
				CheckCustom(szAttr1,szAttr2 , "Approval Note", ref itemException);
				szAttr1 = "Special.Positioner.bEnclosureRating";
				szAttr2 = "Positioner.svsEnclosureRating";
				CheckCustom(szAttr1,szAttr2 , "Enclosure Rating", ref itemException);

				// transducer
				itemException.nComponentOrder = 10; 
				// From Transducer through Booster, every pair has the form Special.<Group>.bName
				// with <Group>.svsName. Solenoid's Max Shutoff is the exception: it pairs
				// bMaxShutoff with svsMaxAllow.
				itemException.szComponent = "Transducer";
				szAttr1 = "Special.Transducer.bMfg";
				szAttr2 = "Transducer.svsMfg";
				CheckCustom(szAttr1,szAttr2 , "Manufacturer", ref itemException);
				szAttr1 = "Special.Transducer.bModel";
				szAttr2 = "Transducer.svsModel";
				CheckCustom(szAttr1,szAttr2   , "Model", ref itemException);
				szAttr1 = "Special.Transducer.bAction";
				szAttr2 = "Transducer.svsAction";
				CheckCustom(szAttr1,szAttr2 , "Action", ref itemException);
				szAttr1 = "Special.Transducer.bAirConnection";
				szAttr2 = "Transducer.svsAirConnection";
				CheckCustom(szAttr1,szAttr2   , "Air Connection", ref itemException);
				szAttr1 = "Special.Transducer.bElecConnection";
				szAttr2 = "Transducer.svsElecConnection";
				CheckCustom(szAttr1,szAttr2 , "Electrical Connection", ref itemException);
				szAttr1 = "Special.Transducer.bMount";
				szAttr2 = "Transducer.svsMount";
				CheckCustom(szAttr1,szAttr2 , "Mount", ref itemException);
				szAttr1 = "Special.Transducer.bInputSignal";
				szAttr2 = "Transducer.svsInputSignal";
				CheckCustom(szAttr1,szAttr2 , "Input Signal", ref itemException);
				szAttr1 = "Special.Transducer.bOutputSignal";
				szAttr2 = "Transducer.svsOutputSignal";
				CheckCustom(szAttr1,szAttr2   , "Output Signal", ref itemException);
				szAttr1 = "Special.Transducer.bRange";
				szAttr2 = "Transducer.svsRange";
				CheckCustom(szAttr1,szAttr2, "Range", ref itemException);
				szAttr1 = "Special.Transducer.bAirset";
				szAttr2 = "Transducer.svsAirset";
				CheckCustom(szAttr1,szAttr2 , "Airset", ref itemException);
				szAttr1 = "Special.Transducer.bAirsetGauge";
				szAttr2 = "Transducer.svsAirsetGauge";
				CheckCustom(szAttr1,szAttr2 , "Airset Gauge", ref itemException);
				szAttr1 = "Special.Transducer.bAgency";
				szAttr2 = "Transducer.svsAgency";
				CheckCustom(szAttr1,szAttr2  , "Agency", ref itemException);
				szAttr1 = "Special.Transducer.bApproval";
				szAttr2 = "Transducer.svsApproval";
				CheckCustom(szAttr1,szAttr2 , "Approval", ref itemException);
				szAttr1 = "Special.Transducer.bApprovalDesc";
				szAttr2 = "Transducer.svsApprovalDesc";
				CheckCustom(szAttr1,szAttr2   , "Approval Description", ref itemException);
				szAttr1 = "Special.Transducer.bApprovalNote";
				szAttr2 = "Transducer.svsApprovalNote";
				CheckCustom(szAttr1,szAttr2 , "Approval Note", ref itemException);
				szAttr1 = "Special.Transducer.bEnclosureRating";
				szAttr2 = "Transducer.svsEnclosureRating";
				CheckCustom(szAttr1 , szAttr2 , "Enclosure Rating", ref itemException);

				//solenoid
				itemException.nComponentOrder = 11;
				itemException.szComponent = "Solenoid";
				szAttr1 = "Special.Solenoid.bType";
				szAttr2 = "Solenoid.svsType";
				CheckCustom(szAttr1 , szAttr2 , "Type", ref itemException);
				szAttr1 = "Special.Solenoid.bMfg";
				szAttr2 = "Solenoid.svsMfg";
				CheckCustom(szAttr1,szAttr2 , "Manufacturer", ref itemException);
				szAttr1 = "Special.Solenoid.bPosition";
				szAttr2 = "Solenoid.svsPosition";
				CheckCustom(szAttr1,szAttr2, "Position", ref itemException);
				szAttr1 = "Special.Solenoid.bAction";
				szAttr2 = "Solenoid.svsAction";
				CheckCustom(szAttr1,szAttr2 , "Action", ref itemException);
				szAttr1 = "Special.Solenoid.bVoltage";
				szAttr2 = "Solenoid.svsVoltage";
				CheckCustom(szAttr1,szAttr2   , "Voltage", ref itemException);
				szAttr1 = "Special.Solenoid.bValveSize";
				szAttr2 = "Solenoid.svsValveSize";
				CheckCustom(szAttr1,szAttr2   , "Solenoid Valve Size", ref itemException);
				szAttr1 = "Special.Solenoid.bRatedCv";
				szAttr2 = "Solenoid.svsRatedCv";
				CheckCustom(szAttr1,szAttr2   , "Solenoid Valve Cv", ref itemException);
				szAttr1 = "Special.Solenoid.bMaxShutoff";
				szAttr2 = "Solenoid.svsMaxAllow";
				CheckCustom(szAttr1,szAttr2 , "Max Shutoff", ref itemException);
				szAttr1 = "Special.Solenoid.bAirConnection";
				szAttr2 = "Solenoid.svsAirConnection";
				CheckCustom(szAttr1 , szAttr2 , "Air Connection", ref itemException);
				szAttr1 = "Special.Solenoid.bElecConnection";
				szAttr2 = "Solenoid.svsElecConnection";
				CheckCustom(szAttr1,szAttr2 , "Electrical Connection", ref itemException);
				szAttr1 = "Special.Solenoid.bModel";
				szAttr2 = "Solenoid.svsModel";
				CheckCustom(szAttr1,szAttr2 , "Model", ref itemException);
				szAttr1 = "Special.Solenoid.bAgency";
				szAttr2 = "Solenoid.svsAgency";
				CheckCustom(szAttr1,szAttr2 , "Agency", ref itemException);
				szAttr1 = "Special.Solenoid.bApproval";
				szAttr2 = "Solenoid.svsApproval";
				CheckCustom(szAttr1,szAttr2 , "Approval", ref itemException);
				szAttr1 = "Special.Solenoid.bApprovalDesc";
				szAttr2 = "Solenoid.svsApprovalDesc";
				CheckCustom(szAttr1,szAttr2 , "Approval Description", ref itemException);
				szAttr1 = "Special.Solenoid.bApprovalNote";
				szAttr2 = "Solenoid.svsApprovalNote";
				CheckCustom(szAttr1,szAttr2 , "Approval Notation", ref itemException);
				szAttr1 = "Special.Solenoid.bEnclosureRating";
				szAttr2 = "Solenoid.svsEnclosureRating";
				CheckCustom(szAttr1,szAttr2, "Enclosure Rating", ref itemException);

				//switches
				itemException.nComponentOrder = 12;
				itemException.szComponent = "Switch";
				szAttr1 = "Special.Switch.bMfg";
				szAttr2 = "Switch.svsMfg";
				CheckCustom(szAttr1,szAttr2 , "Manufacturer", ref itemException);
				szAttr1 = "Special.Switch.bModel";
				szAttr2 = "Switch.svsModel";
				CheckCustom(szAttr1,szAttr2, "Model", ref itemException);
				szAttr1 = "Special.Switch.bSwitch1Type";
				szAttr2 = "Switch.svsSwitch1Type";
				CheckCustom(szAttr1,szAttr2 , "Switch Type 1", ref itemException);
				szAttr1 = "Special.Switch.bSwitch1Indicate";
				szAttr2 = "Switch.svsSwitch1Indicate";
				CheckCustom(szAttr1,szAttr2 , "Switch Indicate 1", ref itemException);
				szAttr1 = "Special.Switch.bSwitch2Type";
				szAttr2 = "Switch.svsSwitch2Type";
				CheckCustom(szAttr1,szAttr2 , "Switch Type 2", ref itemException);
				szAttr1 = "Special.Switch.bSwitch2Indicate";
				szAttr2 = "Switch.svsSwitch2Indicate";
				CheckCustom(szAttr1,szAttr2 , "Switch Indicate 2", ref itemException);
				szAttr1 = "Special.Switch.bElecConnection";
				szAttr2 = "Switch.svsElecConnection";
				CheckCustom(szAttr1 , szAttr2 , "Electrical Connection", ref itemException);
				szAttr1 = "Special.Switch.bElectrical";
				szAttr2 = "Switch.svsElectrical";
				CheckCustom(szAttr1,szAttr2  , "Electrical", ref itemException);
				szAttr1 = "Special.Switch.bAgency";
				szAttr2 = "Switch.svsAgency";
				CheckCustom(szAttr1,szAttr2   , "Agency", ref itemException);
				szAttr1 = "Special.Switch.bApproval";
				szAttr2 = "Switch.svsApproval";
				CheckCustom(szAttr1,szAttr2 , "Approval", ref itemException);
				szAttr1 = "Special.Switch.bApprovalDesc";
				szAttr2 = "Switch.svsApprovalDesc";
				CheckCustom(szAttr1,szAttr2 , "Approval Description", ref itemException);
				szAttr1 = "Special.Switch.bApprovalNote";
				szAttr2 = "Switch.svsApprovalNote";
				CheckCustom(szAttr1,szAttr2 , "Approval Notation", ref itemException);
				szAttr1 = "Special.Switch.bEnclosureRating";
				szAttr2 = "Switch.svsEnclosureRating";
				CheckCustom(szAttr1,szAttr2 , "Enclosure Rating", ref itemException);

				//Booster

				itemException.nComponentOrder = 13;
				itemException.szComponent = "Booster";
				szAttr1 = "Special.Booster.bMfg";
				szAttr2 = "Booster.svsMfg";
				CheckCustom(szAttr1,szAttr2 , "Manufacturer", ref itemException);
				szAttr1 = "Special.Booster.bModel";
				szAttr2 = "Booster.svsModel";
				CheckCustom(szAttr1,szAttr2   , "Model", ref itemException);
				szAttr1 = "Special.Booster.bAirConnection";
				szAttr2 = "Booster.svsAirConnection";
				CheckCustom(szAttr1,szAttr2 , "Air Connection", ref itemException);
				szAttr1 = "Special.Booster.bMaxInputPress";
				szAttr2 = "Booster.svsMaxInputPress";
				CheckCustom(szAttr1,szAttr2 , "Max Input Pressure", ref itemException);
				szAttr1 = "Special.Booster.bMaxOutputPress";
				szAttr2 = "Booster.svsMaxOutputPress";
				CheckCustom(szAttr1,szAttr2 , "Max Output Pressure", ref itemException);

				//Tubing

				itemException.nComponentOrder = 14;
				itemException.szComponent = "Tubing";
				// Tubing and Additional Airset go back to Parameters.Specials first paths, with
				// short, group-prefixed second paths.
				szAttr1 = "Parameters.Specials.bTubeType";
				szAttr2 = "Tubing.svsFittingTypeMatl";
				CheckCustom(szAttr1,szAttr2 , "Fitting Type", ref itemException);
				szAttr1 = "Parameters.Specials.bTubeFit";
				szAttr2 = "Tubing.svsFittingSize";
				CheckCustom(szAttr1,szAttr2 , "Tubing Size(min)", ref itemException);
				szAttr1 = "Parameters.Specials.bTubeGauge";
				szAttr2 = "Tubing.svsGaugeScale";
				CheckCustom(szAttr1,szAttr2 , "Tubing Gauge", ref itemException);
				szAttr1 = "Parameters.Specials.bTubeMat";
				szAttr2 = "Tubing.svsTubingMatl";
				CheckCustom(szAttr1,szAttr2 , "Tubing Material", ref itemException);

				//Additional Airset

				itemException.nComponentOrder = 15;
				itemException.szComponent = "Additional Airset";
				// Both Additional Airset values share bAirSet as their first path, the same
				// pattern as the fluid and pipe groups.
				szAttr1 = "Parameters.Specials.bAirSet";
				szAttr2 = "Airset.svsAirset";
				CheckCustom(szAttr1,szAttr2 , "Airset", ref itemException);
				szAttr1 = "Parameters.Specials.bAirSet";
				szAttr2 = "Airset.svsAirsetGaugeType";
				CheckCustom(szAttr1,szAttr2   , "Airset Gauge", ref itemException);

                        
			}
			catch (System.Exception C)
			{
				// An exception from any CheckCustom call stops the walk. In user mode the method
				// returns after handling it, with only the groups before the failure processed;
				// otherwise the error is logged and the process exits.
				if (this.iAppMode == (int) QSRC.eAppMode.GS_USER_MODE) 
				{
					ExceptionHandler.HandleException(this.iAppMode,  C, "LoadCvExceptions", "QSRC");
				}
				else 
				{
                  
					ExceptionHandler.WriteLog(C.Message, "LoadCvExceptions", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);  
					System.Environment.Exit((int)ExitCode.EXIT_FAILURE);

				}
			} 
 
		}
	}
}
