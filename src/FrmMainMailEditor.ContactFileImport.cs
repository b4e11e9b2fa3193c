/*
 * Copies imported contacts from the import dialog `frmN` into the contact grid's dataset on a
 * background worker, then finishes the import, the unsubscription follow-up and a set of editor
 * view toggles on the UI thread. `backgroundWorkerImportContact_DoWork` builds rows in a private
 * typed dataset, reports progress every 500 rows, and merges the staged rows into
 * `dataSetQUARITIXContactListDB` through `Invoke` every 10000 rows and once more at the end.
 * `RunWorkerCompleted` then calls `ImportISDone`. `ImportISDone` and `UnsubsriptionISDone` share
 * the `JobsPendingTotal` counter and do their work only when it is zero; `UnsubsriptionISDone`
 * runs its optional steps one at a time, raising the counter and pumping messages until it falls
 * back to zero. `frmN` must be set before the worker starts, because `DoWork` reads all its input
 * from it and clears it when done. The view handlers keep this form's menu items and the matching
 * items inside `htmlEditorControl1` in the same checked state.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Resources;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MailBee;
using MailBee.Mime;
using QUARITIXEmailCommon;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Security.Principal;
using mshtml;
using QUARITIXAddInManager;
using UICultureChanger;
using QUARITIXEmailCommon.Datasets;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSpellChecker;
using QUARITIXHtmlEditor;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using QUARITIXDatabaseImport;
using QUARITIXBulkMailLoading;
using QUARITIXFileImport;
using QUARITIXScheduler;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : XtraForm
    {
        #region Import
        private void backgroundWorkerImportContact_DoWork(object sender, DoWorkEventArgs e)
        {
            // Counters are reset for each run. `NombredeContactAImporter` becomes the source row
            // count below and is the divisor for the progress percentage. `TotalContactsImported`
            // counts added rows and is read again by `ImportISDone` after the worker ends.
            NombredeContactAImporter = 0;
            TotalContactsImported = 0;
            int i = 0;
            int numRows = gridView1.RowCount;
            Cursor.Current = Cursors.WaitCursor;
            // Reset to zero here so that `ImportISDone`, called when the worker completes, finds
            // no pending jobs and finishes the import instead of returning without doing anything.
            JobsPendingTotal = 0;
            try
            {
                if (frmN.DataSetFileImport.Tables[0] != null)
                {
                    // Read once before the loop; this flag decides `UseContactSenderInfo` for
                    // every imported row.
                    Boolean UseContactInformationM = frmN.useContactManager;
                    NombredeContactAImporter = frmN.dataTableStocks.Rows.Count;
                    // Staging dataset filled on the worker thread. In this method the grid's bound
                    // dataset changes only inside the `Invoke` calls, so the bound data is only
                    // touched on the UI thread.
                    DataSetQUARITIXContactList objDataSetQUARITIXContactList = new DataSetQUARITIXContactList();
                    objDataSetQUARITIXContactList.DataSetName = "DataSetQUARITIXContactList";
                    // ExcludeSchema keeps the schema out of the serialized form of this dataset.
                    // The schema comes from the typed DataSetQUARITIXContactList class.
                    objDataSetQUARITIXContactList.SchemaSerializationMode = System.Data.SchemaSerializationMode.ExcludeSchema;
                    String checkgroup = "";
                    Boolean ContactgroupIs = false;
                    // When the dialog has a group set, every imported row gets
                    // `frmN.ContactGroups` as its `GroupClassification`, replacing whatever the
                    // source row holds.
                    if (frmN.GroupIsSet)
                    {
                        checkgroup = frmN.ContactGroups;
                        ContactgroupIs = true;
                    }
                    // `barSQLInsert` paces progress reports (every 500 rows) and `blockbarcount`
                    // paces merges into the grid's dataset (every 10000 rows). Each counter is
                    // reset to 0 when it fires.
                    int barcount = 0;
                    int blockbarcount = 0;
                    int barSQLInsert = 0;
                    String StatusPleaseWait = "";
                    ValidationDataType objValidationDataType = new ValidationDataType();

                    // The loop bound is the row count of `DataSetFileImport.Tables[0]`, but every
                    // value is read from `frmN.dataTableStocks` at the same index.
                    // `dataTableStocks` must therefore have at least that many rows, or the
                    // indexer throws and the catch below ends the import.
                    for (int ItableLoop = 0; ItableLoop < frmN.DataSetFileImport.Tables[0].Rows.Count; ItableLoop++)
                    {
                        blockbarcount++;
                        barSQLInsert++;
                        DataRow objDataRowContactNewRow = objDataSetQUARITIXContactList.Tables[0].NewRow();
                        // New rows start checked and selected for validation, so every imported
                        // contact is included by default.
                        objDataRowContactNewRow["Checked"] = true;

                        // Only the email is trimmed through `GetTrimString`; the other text
                        // columns are copied unchanged apart from the length limits below.
                        String MyEmailAddress = GetTrimString(frmN.dataTableStocks.Rows[ItableLoop]["Email"]);
                        objDataRowContactNewRow["Email"] = MyEmailAddress;
                        objDataRowContactNewRow["Title"] = frmN.dataTableStocks.Rows[ItableLoop]["Title"];

                        // Length caps on name fields: `FullName`, `FirstName`, `LastName` and
                        // `NickName` are cut to 250 characters and `JobTitle` to 50. For example,
                        // a 300-character `FullName` keeps only its first 250 characters; a value
                        // of exactly 250 is copied as it is.
                        if (frmN.dataTableStocks.Rows[ItableLoop]["FullName"].ToString().Length <= 250)
                        {
                            objDataRowContactNewRow["FullName"] = frmN.dataTableStocks.Rows[ItableLoop]["FullName"];
                        }
                        else
                        {
                            objDataRowContactNewRow["FullName"] = frmN.dataTableStocks.Rows[ItableLoop]["FullName"].ToString().Substring(0, 250);
                        }
                        if (frmN.dataTableStocks.Rows[ItableLoop]["JobTitle"].ToString().Length <= 50)
                        {
                            objDataRowContactNewRow["JobTitle"] = frmN.dataTableStocks.Rows[ItableLoop]["JobTitle"];
                        }
                        else
                        {
                            objDataRowContactNewRow["JobTitle"] = frmN.dataTableStocks.Rows[ItableLoop]["JobTitle"].ToString().Substring(0, 50);
                        }
                        objDataRowContactNewRow["Company"] = frmN.dataTableStocks.Rows[ItableLoop]["Company"];
                        objDataRowContactNewRow["Memo"] = frmN.dataTableStocks.Rows[ItableLoop]["Memo"];
                        // Every imported row gets the "just imported" status text from resources,
                        // plus an empty carrier and an empty work phone extension.
                        objDataRowContactNewRow["Status"] = Properties.Resources.StatusJustImportedFromTextFile;
                        objDataRowContactNewRow["Carrier"] = "";
                        if (frmN.dataTableStocks.Rows[ItableLoop]["FirstName"] != null && frmN.dataTableStocks.Rows[ItableLoop]["FirstName"].ToString().Length <= 250)
                        {
                            objDataRowContactNewRow["FirstName"] = frmN.dataTableStocks.Rows[ItableLoop]["FirstName"];
                        }
                        else
                        {
                            objDataRowContactNewRow["FirstName"] = frmN.dataTableStocks.Rows[ItableLoop]["FirstName"].ToString().Substring(0, 250);
                        }
                        if (frmN.dataTableStocks.Rows[ItableLoop]["LastName"] != null && frmN.dataTableStocks.Rows[ItableLoop]["LastName"].ToString().Length <= 250)
                        {
                            objDataRowContactNewRow["LastName"] = frmN.dataTableStocks.Rows[ItableLoop]["LastName"];
                        }
                        else
                        {
                            objDataRowContactNewRow["LastName"] = frmN.dataTableStocks.Rows[ItableLoop]["LastName"].ToString().Substring(0, 250);
                        }

                        if (frmN.dataTableStocks.Rows[ItableLoop]["NickName"] != null && frmN.dataTableStocks.Rows[ItableLoop]["NickName"].ToString().Length <= 250)
                        {
                            objDataRowContactNewRow["NickName"] = frmN.dataTableStocks.Rows[ItableLoop]["NickName"];
                        }
                        else
                        {
                            objDataRowContactNewRow["NickName"] = frmN.dataTableStocks.Rows[ItableLoop]["NickName"].ToString().Substring(0, 250);
                        }

                        String WorkWebSite = frmN.dataTableStocks.Rows[ItableLoop]["WorkWebSite"].ToString();
                        String GroupClassification = frmN.dataTableStocks.Rows[ItableLoop]["GroupClassification"].ToString();
                        // With a group chosen in the dialog, `checkgroup` overrides the source
                        // value for all rows; otherwise each row keeps its own
                        // `GroupClassification`.
                        if (ContactgroupIs)
                        {
                            objDataRowContactNewRow["GroupClassification"] = checkgroup;
                        }
                        else
                        {
                            objDataRowContactNewRow["GroupClassification"] = frmN.dataTableStocks.Rows[ItableLoop]["GroupClassification"];
                        }
                        objDataRowContactNewRow["HomePhone"] = frmN.dataTableStocks.Rows[ItableLoop]["HomePhone"];
                        objDataRowContactNewRow["WorkPhoneExt"] = "";
                        objDataRowContactNewRow["WorkFax"] = frmN.dataTableStocks.Rows[ItableLoop]["WorkFax"];
                        objDataRowContactNewRow["Mobile"] = frmN.dataTableStocks.Rows[ItableLoop]["Mobile"];
                        objDataRowContactNewRow["OtherPhone"] = frmN.dataTableStocks.Rows[ItableLoop]["OtherPhone"];
                        objDataRowContactNewRow["WorkAddress"] = frmN.dataTableStocks.Rows[ItableLoop]["WorkAddress"];
                        objDataRowContactNewRow["WorkCity"] = frmN.dataTableStocks.Rows[ItableLoop]["WorkCity"];
                        objDataRowContactNewRow["WorkState"] = frmN.dataTableStocks.Rows[ItableLoop]["WorkState"];
                        objDataRowContactNewRow["WorkZipCode"] = frmN.dataTableStocks.Rows[ItableLoop]["WorkZipCode"];
                        objDataRowContactNewRow["WorkCountry"] = frmN.dataTableStocks.Rows[ItableLoop]["WorkCountry"];
                        objDataRowContactNewRow["WorkWebSite"] = frmN.dataTableStocks.Rows[ItableLoop]["WorkWebSite"];
                        objDataRowContactNewRow["Address2"] = frmN.dataTableStocks.Rows[ItableLoop]["Address2"];
                        objDataRowContactNewRow["SelectForValidation"] = true;
                        objDataRowContactNewRow["WorkPhone"] = frmN.dataTableStocks.Rows[ItableLoop]["WorkPhone"];
                        objDataRowContactNewRow["CustomerID"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomerID"];
                        
                        // `Birthday` is copied only when `IsValidDate` accepts it and its text
                        // differs from the text of `DateTime.MinValue`. Otherwise the column keeps
                        // the new row's default, so placeholder minimum dates are not imported.
                        if (objValidationDataType.IsValidDate(frmN.dataTableStocks.Rows[ItableLoop]["Birthday"]))
                        {
                            if (frmN.dataTableStocks.Rows[ItableLoop]["Birthday"].ToString() != System.DateTime.MinValue.ToString())
                            {
                                objDataRowContactNewRow["Birthday"] = frmN.dataTableStocks.Rows[ItableLoop]["Birthday"];
                            }
                        }
                        objDataRowContactNewRow["SaveToOutlook"] = false;

                        objDataRowContactNewRow["HomeAddress"] = frmN.dataTableStocks.Rows[ItableLoop]["HomeAddress"];
                        objDataRowContactNewRow["HomeAddress2"] = frmN.dataTableStocks.Rows[ItableLoop]["HomeAddress2"];
                        objDataRowContactNewRow["HomeCity"] = frmN.dataTableStocks.Rows[ItableLoop]["HomeCity"];
                        objDataRowContactNewRow["HomeState"] = frmN.dataTableStocks.Rows[ItableLoop]["HomeState"];
                        objDataRowContactNewRow["HomeZipCode"] = frmN.dataTableStocks.Rows[ItableLoop]["HomeZipCode"];
                        objDataRowContactNewRow["HomeCountry"] = frmN.dataTableStocks.Rows[ItableLoop]["HomeCountry"];

                        objDataRowContactNewRow["OtherAddress"] = frmN.dataTableStocks.Rows[ItableLoop]["OtherAddress"];
                        objDataRowContactNewRow["OtherAddress2"] = frmN.dataTableStocks.Rows[ItableLoop]["OtherAddress2"];
                        objDataRowContactNewRow["OtherCity"] = frmN.dataTableStocks.Rows[ItableLoop]["OtherCity"];
                        objDataRowContactNewRow["OtherState"] = frmN.dataTableStocks.Rows[ItableLoop]["OtherState"];
                        objDataRowContactNewRow["OtherZipCode"] = frmN.dataTableStocks.Rows[ItableLoop]["OtherZipCode"];
                        objDataRowContactNewRow["OtherCountry"] = frmN.dataTableStocks.Rows[ItableLoop]["OtherCountry"];

                        // Custom fields 1 to 8 are capped at 550 characters with the same
                        // cut-to-prefix rule as the name fields; fields 9 and 10 further down are
                        // treated as dates.
                        if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField1"] != null && frmN.dataTableStocks.Rows[ItableLoop]["CustomField1"].ToString().Length <= 550)
                        {
                            objDataRowContactNewRow["CustomField1"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField1"];
                        }
                        else
                        {
                            objDataRowContactNewRow["CustomField1"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField1"].ToString().Substring(0, 550);
                        }
                        if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField2"] != null && frmN.dataTableStocks.Rows[ItableLoop]["CustomField2"].ToString().Length <= 550)
                        {
                            objDataRowContactNewRow["CustomField2"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField2"];
                        }
                        else
                        {
                            objDataRowContactNewRow["CustomField2"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField2"].ToString().Substring(0, 550);
                        }
                        if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField3"] != null && frmN.dataTableStocks.Rows[ItableLoop]["CustomField3"].ToString().Length <= 550)
                        {
                            objDataRowContactNewRow["CustomField3"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField3"];
                        }
                        else
                        {
                            objDataRowContactNewRow["CustomField3"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField3"].ToString().Substring(0, 550);
                        }
                        if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField4"] != null && frmN.dataTableStocks.Rows[ItableLoop]["CustomField4"].ToString().Length <= 550)
                        {
                            objDataRowContactNewRow["CustomField4"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField4"];
                        }
                        else
                        {
                            objDataRowContactNewRow["CustomField4"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField4"].ToString().Substring(0, 550);
                        }

                        if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField5"] != null && frmN.dataTableStocks.Rows[ItableLoop]["CustomField5"].ToString().Length <= 550)
                        {
                            objDataRowContactNewRow["CustomField5"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField5"];
                        }
                        else
                        {
                            objDataRowContactNewRow["CustomField5"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField5"].ToString().Substring(0, 550);
                        }

                        if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField6"] != null && frmN.dataTableStocks.Rows[ItableLoop]["CustomField6"].ToString().Length <= 550)
                        {
                            objDataRowContactNewRow["CustomField6"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField6"];
                        }
                        else
                        {
                            objDataRowContactNewRow["CustomField6"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField6"].ToString().Substring(0, 550);
                        }

                        if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField7"] != null && frmN.dataTableStocks.Rows[ItableLoop]["CustomField7"].ToString().Length <= 550)
                        {
                            objDataRowContactNewRow["CustomField7"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField7"];
                        }
                        else
                        {
                            objDataRowContactNewRow["CustomField7"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField7"].ToString().Substring(0, 550);
                        }

                        if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField8"] != null && frmN.dataTableStocks.Rows[ItableLoop]["CustomField8"].ToString().Length <= 550)
                        {
                            objDataRowContactNewRow["CustomField8"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField8"];
                        }
                        else
                        {
                            objDataRowContactNewRow["CustomField8"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField8"].ToString().Substring(0, 550);
                        }
                        // `CustomField9` and `CustomField10` follow the `Birthday` rule: they are
                        // set only for a valid date that is not the minimum date.
                        if (objValidationDataType.IsValidDate(frmN.dataTableStocks.Rows[ItableLoop]["CustomField9"]))
                        {
                            if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField9"].ToString() != System.DateTime.MinValue.ToString())
                            {
                                objDataRowContactNewRow["CustomField9"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField9"];
                            }
                        }
                        if (objValidationDataType.IsValidDate(frmN.dataTableStocks.Rows[ItableLoop]["CustomField10"]))
                        {
                            if (frmN.dataTableStocks.Rows[ItableLoop]["CustomField10"].ToString() != System.DateTime.MinValue.ToString())
                            {
                                objDataRowContactNewRow["CustomField10"] = frmN.dataTableStocks.Rows[ItableLoop]["CustomField10"];
                            }
                        }
                        // Per-contact sending options start from fixed defaults: open-message
                        // sending on, no external message file, no selected template and no
                        // campaigns.
                        objDataRowContactNewRow["ESSendOpenEmailMessage"] = true;
                        objDataRowContactNewRow["ESSendExternalEmailMessage"] = false;
                        objDataRowContactNewRow["ESExternalEmailMessagePath"] = "";
                        objDataRowContactNewRow["ESSendSelectedtemplate"] = false;
                        objDataRowContactNewRow["ESSelectedTemplateName"] = "";
                        objDataRowContactNewRow["InformationToUseForTheInboxTo"] = false;
                        objDataRowContactNewRow["ESContactIsPartOfCampaigns"] = "";
                        
                        objDataRowContactNewRow["ContactFromEmail"] = frmN.dataTableStocks.Rows[ItableLoop]["ContactFromEmail"];
                        objDataRowContactNewRow["ContactReplyEmail"] = frmN.dataTableStocks.Rows[ItableLoop]["ContactReplyEmail"];
                        objDataRowContactNewRow["ContactManagerName"] = frmN.dataTableStocks.Rows[ItableLoop]["ContactManagerName"];
                        objDataRowContactNewRow["ContactManagerMobile"] = frmN.dataTableStocks.Rows[ItableLoop]["ContactManagerMobile"];
                        objDataRowContactNewRow["ContactManagerPhone"] = frmN.dataTableStocks.Rows[ItableLoop]["ContactManagerPhone"];
                        objDataRowContactNewRow["ContactManagerPhoneExt"] = frmN.dataTableStocks.Rows[ItableLoop]["ContactManagerPhoneExt"];
                        
                        // The visible inbox-info text comes from the resource default, and
                        // `InformationToUseForTheInboxTo` is set to 0 here, replacing the `false`
                        // written a few lines above.
                        objDataRowContactNewRow["InformationToUseForTheInboxToVisible"] = ResourceContactFormStatusSPECIAL.InboToInfoToUseDefault;
                        objDataRowContactNewRow["InformationToUseForTheInboxTo"] = 0;

                        // `ContactIsEnable` copies the source value only when `isBoolean` accepts
                        // it; anything else becomes `true`. An empty source value is then forced
                        // to `true` again by the check that follows.
                        if (isBoolean(frmN.dataTableStocks.Rows[ItableLoop]["ContactIsEnable"]))
                        {
                            objDataRowContactNewRow["ContactIsEnable"] = frmN.dataTableStocks.Rows[ItableLoop]["ContactIsEnable"];
                        }
                        else
                        {
                            objDataRowContactNewRow["ContactIsEnable"] = true;
                        }
                       
                        if (frmN.dataTableStocks.Rows[ItableLoop]["ContactIsEnable"].ToString() == "")
                        {
                            objDataRowContactNewRow["ContactIsEnable"] = true;
                        }
                        // `UseContactSenderInfo` is `true` only when the dialog enables the
                        // contact manager and the row has a From or a Reply address. With the
                        // manager on, an empty From and a filled Reply gives `true`; with both
                        // empty it gives `false`; with the manager off it is always `false`.
                        if (UseContactInformationM)
                        {
                            if ((objDataRowContactNewRow["ContactFromEmail"].ToString() != string.Empty) || (objDataRowContactNewRow["ContactReplyEmail"].ToString() != string.Empty))
                            {
                                objDataRowContactNewRow["UseContactSenderInfo"] = true;
                            }
                            else
                            {
                                objDataRowContactNewRow["UseContactSenderInfo"] = false;
                            }

                        }
                        else
                        {
                            objDataRowContactNewRow["UseContactSenderInfo"] = false;
                        }

                        // On failure, `DateTime.TryParse` sets its out value to
                        // `DateTime.MinValue`, so the initial `Now` is lost. The `MinValue` check
                        // restores it: an empty or unparsable `DateAdd` becomes the import time.
                        DateTime DateADD = System.DateTime.Now;

                        System.DateTime.TryParse(frmN.dataTableStocks.Rows[ItableLoop]["DateAdd"].ToString(), out DateADD);
                        if (DateADD == System.DateTime.MinValue)
                        {
                            DateADD = System.DateTime.Now;
                        }

                        objDataRowContactNewRow["DateAdd"] = DateADD;
                        // `LastSendDate` uses the same parse but has no fallback. On failure the
                        // column is left unset rather than being given the current time.
                        DateTime DateLastSentDate = System.DateTime.Now;
                        System.DateTime.TryParse(frmN.dataTableStocks.Rows[ItableLoop]["LastSendDate"].ToString(), out DateLastSentDate);
                        if (DateLastSentDate != System.DateTime.MinValue)
                        {
                            objDataRowContactNewRow["LastSendDate"] = DateLastSentDate;
                        }                    
                        // `TotalSend`, `TotalViews` and `TotalClicks` default to 0 when the source
                        // cell is empty; non-empty values are copied as they are.
                        if (frmN.dataTableStocks.Rows[ItableLoop]["TotalSend"] != null && frmN.dataTableStocks.Rows[ItableLoop]["TotalSend"].ToString() != "")
                        {
                            objDataRowContactNewRow["TotalSend"] = frmN.dataTableStocks.Rows[ItableLoop]["TotalSend"];
                        }
                        else
                        {
                            objDataRowContactNewRow["TotalSend"] = 0;
                        }
                        if (frmN.dataTableStocks.Rows[ItableLoop]["TotalViews"] != null && frmN.dataTableStocks.Rows[ItableLoop]["TotalViews"].ToString() != "")
                        {
                            objDataRowContactNewRow["TotalViews"] = frmN.dataTableStocks.Rows[ItableLoop]["TotalViews"];
                        }
                        else
                        {
                            objDataRowContactNewRow["TotalViews"] = 0;
                        }
                        if (frmN.dataTableStocks.Rows[ItableLoop]["TotalClicks"] != null && frmN.dataTableStocks.Rows[ItableLoop]["TotalClicks"].ToString() != "")
                        {
                            objDataRowContactNewRow["TotalClicks"] = frmN.dataTableStocks.Rows[ItableLoop]["TotalClicks"];
                        }
                        else
                        {
                            objDataRowContactNewRow["TotalClicks"] = 0;
                        }
                        // CC and BCC addresses are copied only when the dialog enables them.
                        // Otherwise the enable flag is 0 and the address column is set to `null`,
                        // even if the source row has an address.
                        if (frmN.EnableSendCCTo)
                        {
                            objDataRowContactNewRow["EnableSendCC"] = 1;
                            objDataRowContactNewRow["SendCCTo"] = frmN.dataTableStocks.Rows[ItableLoop]["SendCCTo"];
                        }
                        else
                        {
                            objDataRowContactNewRow["EnableSendCC"] = 0;
                            objDataRowContactNewRow["SendCCTo"] = null;
                        }

                        if (frmN.EnableSendBCCTo)
                        {
                            objDataRowContactNewRow["EnableSendBCC"] = 1;
                            objDataRowContactNewRow["SendBCCTo"] = frmN.dataTableStocks.Rows[ItableLoop]["SendBCCTo"];
                        }
                        else
                        {
                            objDataRowContactNewRow["EnableSendBCC"] = 0;
                            objDataRowContactNewRow["SendBCCTo"] = null;
                        }
                        // The row is added to the staging table first; `TotalContactsImported`
                        // then counts it, so the count always matches the rows staged or already
                        // merged.
                        objDataSetQUARITIXContactList.Tables[0].Rows.Add(objDataRowContactNewRow);
                        i++;
                        TotalContactsImported++;
                        // Progress is reported every 500 rows as `ItableLoop * 100 /
                        // NombredeContactAImporter`. With 2000 source rows, the first report comes
                        // at `ItableLoop` 499 and gives 49900 / 2000 = 24 percent, with the status
                        // text showing 500 imported.
                        if (barSQLInsert == 500)
                        {
                            barcount = (ItableLoop * 100) / NombredeContactAImporter;
                            StatusPleaseWait = string.Format(Properties.Resources.ImportedRecordCountOnly, TotalContactsImported.ToString());
                            backgroundWorkerImportContact.ReportProgress(barcount, StatusPleaseWait);
                            barSQLInsert = 0;
                        }
                      
                        // Every 10000 rows the staged rows are merged into the grid's dataset.
                        // `Invoke` runs the merge on the UI thread and blocks the worker until it
                        // is done, so clearing the staging table right after cannot lose rows.
                        // `MissingSchemaAction.Ignore` drops any staging columns the target lacks.
                        if (blockbarcount == 10000)
                        {
                            this.Invoke((MethodInvoker)delegate { dataSetQUARITIXContactListDB.Tables[0].Merge(objDataSetQUARITIXContactList.Tables[0], true, MissingSchemaAction.Ignore); });
                            objDataSetQUARITIXContactList.Clear();
                            blockbarcount = 0;
                            Application.DoEvents();
                        }
                        
                        // Cancellation is checked after the row is added and counted, so a
                        // cancelled run still merges every row built so far in the final merge
                        // below.
                        if (backgroundWorkerImportContact.CancellationPending)
                        {
                            break;
                        }
                        Cursor.Current = Cursors.WaitCursor;
                    }

                    // The final, partial block is accepted, merged through `Invoke` like the full
                    // blocks, then cleared and disposed. `frmN` is cleared, so each new import
                    // needs a fresh dialog reference.
                    objDataSetQUARITIXContactList.AcceptChanges();
                    this.Invoke((MethodInvoker)delegate { dataSetQUARITIXContactListDB.Tables[0].Merge(objDataSetQUARITIXContactList.Tables[0], true, MissingSchemaAction.Ignore); });
                    objDataSetQUARITIXContactList.Clear();
                    objDataSetQUARITIXContactList.Dispose();
                    frmN = null;
                }


                // Marks the document as changed whenever at least one row was imported, including
                // a run ended by cancellation.
                if (TotalContactsImported > 0)
                {
                    IfDirty = true;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception stops the loop and shows its message. Rows merged by earlier block
                // merges stay in the grid's dataset.
                ShowMessage(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // `frmN` is cleared on both success and failure.
                frmN = null;
            }
        }

        /// <summary>
        /// Raised for each `ReportProgress` call in `DoWork`. `UserState` is the status string
        /// built there and `ProgressPercentage` is the `barcount` value.
        /// </summary>
        private void backgroundWorkerImportContact_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            iStatusBarStatus.Caption = e.UserState.ToString();
            iStatusBarPressbar.EditValue = e.ProgressPercentage;
        }

        /// <summary>
        /// Finishes an import on the UI thread. While `JobsPendingTotal` is non-zero nothing
        /// happens: no status reset, no `AcceptChanges` and no message.
        /// </summary>
        private void ImportISDone()
        {
            string xmessage = string.Format(Properties.Resources.ImportedRecordCountOnly, TotalContactsImported);
            if (JobsPendingTotal == 0)
            {
                iStatusBarStatus.Caption = xmessage;
                // `Ready` replaces the count text at once; the count is still shown in the message
                // box and in the final status text below.
                iStatusBarStatus.Caption = Properties.Resources.Ready;
                iStatusBarPressbar.EditValue = 0;
                iStatusBarPressbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                iProgressbarMarquee.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                DateTime stopd = System.DateTime.Now;
                // Elapsed time runs from `start1` to now and appears in the final status text.
                TimeSpan diff = stopd - start1;

                ActivateAfterImport();
                Cursor.Current = Cursors.Default;
                gridView1.CloseEditor();
                // Closes any open grid editor, then accepts changes on the whole contact dataset.
                // Imported rows stop being pending additions, and `IfDirty` is what records that
                // the list changed.
                this.dataSetQUARITIXContactListDB.AcceptChanges();
                MessageBox.Show(this, xmessage, mOldFormTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (TotalContactsImported > 0)
                {
                    IfDirty = true;
                }
                // Final status text is the count, the resource text and the `TimeSpan` in its
                // default form. For example, 1200 rows in three and a half seconds ends with
                // "00:00:03.5000000".
                iStatusBarStatus.Caption = TotalContactsImported.ToString() + " " + Properties.Resources.FileLoadInSec + diff.ToString();
            }
        }
        #endregion Import

        #region Edit List
        #region Unsubscription

        /// <summary>
        /// Follow-up after selecting contacts to unsubscribe. It acts only when no other job is
        /// pending and asks for confirmation only when `totalJob` is above zero.
        /// </summary>
        private void UnsubsriptionISDone()
        {
            if (JobsPendingTotal == 0)
            {
                if (totalJob > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The dialog gets the settings and the selected count as text. If it is not
                    // confirmed with OK, only the status reset and the "job done" message below
                    // run.
                    dlgSelectedContactsTODO frmConfirmUnsubscription = new dlgSelectedContactsTODO(mySetting, totalJob.ToString());

                    if (frmConfirmUnsubscription.ShowDialog(this) == DialogResult.OK)
                    {
                        Application.DoEvents();
                        bool DeleteContacts = false;
                        bool DeactivateTheContacts = false;
                        #region Unsubscription Process
                        unsubscriotionJobInProgress = true;
                        // Radio index 0 means delete and index 1 means deactivate. Any other index
                        // selects neither action, so the selected rows stay as they are.
                        if (frmConfirmUnsubscription.radioGroupDeleteOrDeactivateContacts.SelectedIndex == 0)
                        {
                            DeleteContacts = true;
                        }
                        else if (frmConfirmUnsubscription.radioGroupDeleteOrDeactivateContacts.SelectedIndex == 1)
                        {
                            DeactivateTheContacts = true;
                        }
                        // The group step and the manager step both require a radio index above 0,
                        // so they are skipped when deleting. The group step also needs a non-empty
                        // group selection.
                        if ((frmConfirmUnsubscription.checkEditAddToGroups.Checked) && (frmConfirmUnsubscription.radioGroupDeleteOrDeactivateContacts.SelectedIndex >0)  )
                        {
                            clearGroup = frmConfirmUnsubscription.checkEditClearGroup.Checked;
                            F_GroupClassification = frmConfirmUnsubscription.ContactGroups;
                            if (F_GroupClassification != string.Empty)
                            {
                                // Each optional step raises `JobsPendingTotal`, starts its job,
                                // then pumps messages every 250 ms until the counter is back to
                                // zero. This keeps the steps strictly one after another while the
                                // UI stays responsive.
                                JobsPendingTotal++;
                                AddContactManagerOrGroup("", null);
                                while (JobsPendingTotal > 0)
                                {
                                    Application.DoEvents();
                                    Thread.Sleep(250);
                                }
                            }
                        }

                        // The no-send list step runs whether the contacts are deleted or
                        // deactivated; `useDefaultSettingDB` is set to "0" before it starts.
                        if (frmConfirmUnsubscription.checkEditAddToNoSendListDB.Checked)
                        {
                            useDefaultSettingDB = "0";
                            JobsPendingTotal++;
                            AddToNosendList("iToolsAddContactToNoSendList");
                            while (JobsPendingTotal > 0)
                            {
                                Application.DoEvents();
                                Thread.Sleep(250);
                            }
                        }

                        if ((frmConfirmUnsubscription.checkEditAssignToManager.Checked) && (frmConfirmUnsubscription.radioGroupDeleteOrDeactivateContacts.SelectedIndex > 0))
                        {
                            JobsPendingTotal++;
                            iToolsAddAManagerForAllSelectedContact_ItemClick("", null);
                            while (JobsPendingTotal > 0)
                            {
                                Application.DoEvents();
                                Thread.Sleep(250);
                            }
                        }

                        // The export runs before any deletion, so the exported data still contains
                        // the selected contacts.
                        if (frmConfirmUnsubscription.checkEditExportSelectedContacts.Checked)
                        {
                            JobsPendingTotal++;
                            ExportDirect();
                            while (JobsPendingTotal > 0)
                            {
                                Application.DoEvents();
                                Thread.Sleep(250);
                            }
                        }

                        // Deactivating or deleting comes last, so every earlier step still sees
                        // the selected rows. Deactivation unchecks `colContactIsEnable` on the
                        // selected rows through `UnCheckOrCheckSelectedItem`, called via the
                        // grid's `Invoke`.
                        if (DeactivateTheContacts)
                        {
                            Application.DoEvents();
                            gridControlContacts.Invoke(new UnCheckOrCheckSelectedItemDelegate(UnCheckOrCheckSelectedItem), new object[] { false, colContactIsEnable });
                        }
                        else if (DeleteContacts)
                        {
                            gridView1.DeleteSelectedRows();
                        }
                        #endregion
                    }

                }
                string totalEmailSelected = string.Format(Properties.Resources.TotalEmailSelected, totalJob.ToString());
              
                // This reset runs whenever no job is pending, even when the dialog was cancelled
                // or nothing was selected. It ends with the "job done" message.
                iStatusBarStatus.Caption = Properties.Resources.Ready;
                iStatusBarPressbar.EditValue = 0;
                iStatusBarPressbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                iProgressbarMarquee.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                iStatusBarTotal.Caption = string.Format(StringResource.TotalRecipients, gridView1.RowCount);
              
                ActivateAfterImport();
              
                // The in-progress flag is cleared before the final message and before changes are
                // accepted.
                unsubscriotionJobInProgress = false;
                Cursor.Current = Cursors.Default;
                gridView1.CloseEditor();
                this.dataSetQUARITIXContactListDB.AcceptChanges();
                MessageBox.Show(this, Properties.Resources.JobDone, mOldFormTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.dataSetQUARITIXContactListDB.AcceptChanges();
                iStatusBarStatus.Caption = Properties.Resources.Ready;

            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Runs on the UI thread when the worker ends, whether it finished, was cancelled or
        /// stopped inside its catch. `ImportISDone` then does the rest.
        /// </summary>
        private void backgroundWorkerImportContact_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ImportISDone();
        }


        /// <summary>
        /// Deletes the grid's selected rows without asking and marks the document as changed, so
        /// callers must confirm beforehand if needed.
        /// </summary>
        private void DeleteTheSelectedRecipientsNoConfirm()
        {
            gridView1.DeleteSelectedRows();
            IfDirty = true;
        }


        #region show sender info

        /// <summary>
        /// Toggles the sender info panel. The `AccessibleDescription` and `AccessibleName` of both
        /// toolbar items hold the two caption texts: the description is shown while the panel is
        /// hidden and the name while it is visible.
        /// </summary>
        private void iToolBoxShowSenderInfoPanel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (panelControlSenderInfo.Visible == true)
            {
                panelControlSenderInfo.Visible = false;
                iToolBoxShowSenderInfoPanel.Caption = iToolBoxShowSenderInfoPanel.AccessibleDescription;
                iToolBox_ShowSenderInfoPanel.Caption = iToolBox_ShowSenderInfoPanel.AccessibleDescription;
            }
            else
            {
                panelControlSenderInfo.Visible = true;
                iToolBoxShowSenderInfoPanel.Caption = iToolBoxShowSenderInfoPanel.AccessibleName;
                iToolBox_ShowSenderInfoPanel.Caption = iToolBox_ShowSenderInfoPanel.AccessibleName;
            }
            ShowTheMenuItems();
        }
        #endregion
        /// <summary>
        /// Forces every top-level menu to stay visible after the sender panel toggle.
        /// </summary>
        private void ShowTheMenuItems()
        {
            iMenuEdit.Visibility = BarItemVisibility.Always;
            iMenuFormat.Visibility = BarItemVisibility.Always;
            iMenuView.Visibility = BarItemVisibility.Always;
            iMenuInsertion.Visibility = BarItemVisibility.Always;
            iMenuRecipient.Visibility = BarItemVisibility.Always;
            iMenuView.Visibility = BarItemVisibility.Always;
            iMenuTools.Visibility = BarItemVisibility.Always;
            iMenuSubscription.Visibility = BarItemVisibility.Always;
            mHelp.Visibility = BarItemVisibility.Always;
            iMenuFile.Visibility = BarItemVisibility.Always;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        private void button2_Click(object sender, EventArgs e)
        {
          
        }


        /// <summary>
        /// Standard and layout view are mutually exclusive. Both this form's items and the editor's
        /// own menu items are updated so the two menus agree.
        /// </summary>
        private void menuView_StandardView_ItemClick(object sender, ItemClickEventArgs e)
        {
            menuView_StandardView.Checked = true;
            htmlEditorControl1.menuView_StandardView.Checked = true;
            htmlEditorControl1.SwitchToStandardTableView();
            menuView_LayoutView.Checked = false;
            htmlEditorControl1.menuView_LayoutView.Checked = false;
        }

        /// <summary>
        /// Mirror of the standard view handler: layout view is checked in both menus, and standard
        /// view is unchecked in both.
        /// </summary>
        private void menuView_LayoutView_ItemClick(object sender, ItemClickEventArgs e)
        {
            menuView_LayoutView.Checked = true;
            htmlEditorControl1.menuView_LayoutView.Checked = true;
            htmlEditorControl1.SwitchToLayoutView();
            menuView_StandardView.Checked = false;
            htmlEditorControl1.menuView_StandardView.Checked = false;
        }
        /// <summary>
        /// Showing the ruler enables the mouse tracking option and turns tracking on only when that
        /// item is checked. When hiding, tracking is switched off only if its item is unchecked; a
        /// checked item leaves the tracking state unchanged.
        /// </summary>
        private void menuView_ShowRulers_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            if (menuView_ShowRulers.Checked)
            {
                htmlEditorControl1.ShowRuler(true);
                iToolRulerShowMouseTracking.Enabled = true;
                if (iToolRulerShowMouseTracking.Checked)
                {
                    htmlEditorControl1.ShowRulerMouseTracking(true);
                }
            }
            else
            {
                htmlEditorControl1.ShowRuler(false);
                iToolRulerShowMouseTracking.Enabled = false;
                if (!iToolRulerShowMouseTracking.Checked)
                {
                    htmlEditorControl1.ShowRulerMouseTracking(false);
                }
            }
        }
        /// <summary>
        /// Tracking follows the checked state of its menu item directly.
        /// </summary>
        private void iToolRulerShowMouseTracking_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            if (iToolRulerShowMouseTracking.Checked)
            {
                htmlEditorControl1.ShowRulerMouseTracking(true);
            }
            else
            {
                htmlEditorControl1.ShowRulerMouseTracking(false);
            }
        }
        /// <summary>
        /// No state is passed, so the editor decides what `ShowHorizontalRuler` does with each
        /// click; the same holds for the vertical ruler and grid handlers below.
        /// </summary>
        private void menuView_HorizontalRuler_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            htmlEditorControl1.ShowHorizontalRuler();
        }

        private void menuView_VeticalRuler_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            htmlEditorControl1.ShowVerticalRuler();
        }

        /// <summary>
        /// The checked state is passed on to `ShowGlyphs`, so tag glyphs are visible exactly while
        /// the item is checked.
        /// </summary>
        private void menuView_Revealtag_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            htmlEditorControl1.ShowGlyphs(menuView_Revealtag.Checked);
        }
        private void menuView_ShowGrids_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            htmlEditorControl1.ShowGrid();
        }
        /// <summary>
        /// The checked-changed event only saves the line-break choice to settings. Applying it to
        /// the editor is done by the item click handler below.
        /// </summary>
        private void menuView_LineBreak_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            mySetting.UseBreakLineBR = menuView_LineBreak.Checked;
        }

        /// <summary>
        /// Applies the current checked state to the editor through `UseLineBreak`.
        /// </summary>
        private void menuView_LineBreak_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (menuView_LineBreak.Checked)
            {
                htmlEditorControl1.UseLineBreak(true);
            }
            else
            {
                htmlEditorControl1.UseLineBreak(false);
            }
        }

        /// <summary>
        /// This item drives the editor's design-time zero-border display and mirrors its checked
        /// state onto the editor's own menu item of the same name.
        /// </summary>
        private void menuView_ShowZeroBorderAtRuntime_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (menuView_ShowZeroBorderAtRuntime.Checked)
            {
                htmlEditorControl1.ShowZeroBorderAtDesignTime(true);
                htmlEditorControl1.menuView_ShowZeroBorderAtRuntime.Checked = true;
            }
            else
            {
                htmlEditorControl1.ShowZeroBorderAtDesignTime(false);
                htmlEditorControl1.menuView_ShowZeroBorderAtRuntime.Checked = false;
            }

        }
    }
}
