/*
 * Loads products from the MySQL database into the vsProducts grid when the form opens, lets the
 * user edit their six prices and five fldtva values in place, and writes edited rows back on save.
 * Each data row carries a flag in its UserData. getProducts sets it to 0, vsProducts_AfterEdit
 * sets it to 1, and SaveProducts sends only rows flagged 1 and resets them to 0 once the batch has
 * run. Print and Excel export both use the same title.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace alvorix {

    public partial class frmPriceChange {
        private void btExit_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void btPrint_Click(object sender, System.EventArgs e) {
            backofficemodule.PrintFlex(vsProducts, this, 0, true, Conversions.ToString(GetTitle("Product prijzen")), false);
        }

        /// <summary>
        /// Returns the description unchanged as an object; callers turn it back into a string with
        /// Conversions.ToString.
        /// </summary>
        private object GetTitle(string Description) {
            return Description;
        }

        private void btExcel_Click(object sender, System.EventArgs e) {
            backofficemodule.SaveExcel(vsProducts, Conversions.ToString(GetTitle("Product prijzen")), "book1");
        }

        private void frmPriceChange_Load(object sender, System.EventArgs e) {
            getProducts();
        }

        /// <summary>
        /// When backofficemodule.connectdata is empty nothing is loaded, and the grid keeps
        /// whatever rows it already had.
        /// </summary>
        private void getProducts() {
            if (backofficemodule.connectdata.Length > 0) {
                var mysqlconn = new MySql.Data.MySqlClient.MySqlConnection(backofficemodule.connectdata);
                try {
                    vsProducts.SuspendLayout();
                    // Cuts the grid back to its single fixed header row, so a reload replaces
                    // earlier rows instead of appending to them.
                    vsProducts.Rows.Count = 1;
                    mysqlconn.Open();
                    // Products with fldproductid up to 2 are left out. The group name comes from a
                    // subquery on tblsalesgroups, and rows are sorted by that name and then by
                    // fldsalespos.
                    string query = "select fldproductid,flddescription,(select fldsalesgroup from tblsalesgroups where tblsalesgroups.fldsalesgroupid = tblproducts.fldsalesgroupid) as fldgroup,fldprice1,fldprice2,fldprice3,fldprice4,fldprice5,fldprice6,fldtva1,fldtva2,fldtva3,fldtva4,fldtva5 from tblproducts where fldproductid > 2 order by fldgroup,fldsalespos;";
                    var command = new MySql.Data.MySqlClient.MySqlCommand(query, mysqlconn);
                    var communicate = command.ExecuteReader();
                    while (communicate.Read()) {
                        string grp = "geen";
                        // A product without a matching sales group gets the group label "geen".
                        if (!Information.IsDBNull(communicate["fldgroup"]))
                            grp = Conversions.ToString(communicate["fldgroup"]);
                        // The product column holds an lstItem with the id and description.
                        // SaveProducts reads it back from column index 1 and casts it, so that
                        // column must stay the product column.
                        var product = new backofficelibrary.lstItem(Conversions.ToString(communicate["fldproductid"]), Conversions.ToString(communicate["flddescription"]), "");
                        vsProducts.Rows.Count += 1;
                        int row = vsProducts.Rows.Count - 1;
                        vsProducts[row, "group"] = grp;
                        vsProducts[row, "product"] = product;
                        vsProducts[row, "price1"] = communicate["fldprice1"];
                        vsProducts[row, "price2"] = communicate["fldprice2"];
                        vsProducts[row, "price3"] = communicate["fldprice3"];
                        vsProducts[row, "price4"] = communicate["fldprice4"];
                        vsProducts[row, "price5"] = communicate["fldprice5"];
                        vsProducts[row, "price6"] = communicate["fldprice6"];
                        vsProducts[row, "btw1"] = communicate["fldtva1"];
                        vsProducts[row, "btw2"] = communicate["fldtva2"];
                        vsProducts[row, "btw3"] = communicate["fldtva3"];
                        vsProducts[row, "btw4"] = communicate["fldtva4"];
                        vsProducts[row, "btw5"] = communicate["fldtva5"];
                        // Flag 0 marks the row as unchanged since loading.
                        vsProducts.Rows[row].UserData = 0;
                    }
                    communicate.Close();
                }
                catch (System.Exception ex) {
                    // A failure mid-read shows the message and leaves the rows read so far in the
                    // grid.
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                }
                finally {
                    vsProducts.ResumeLayout();
                    // Closing here frees the connection on both the success path and the error
                    // path.
                    if (mysqlconn.State != System.Data.ConnectionState.Closed)
                        mysqlconn.Close();
                }
            }
        }

        /// <summary>
        /// Builds one multi-statement SQL batch from all rows flagged 1 and runs it as a single
        /// command.
        /// </summary>
        private void SaveProducts() {
            if (backofficemodule.connectdata.Length > 0) {
                var mysqlconn = new MySql.Data.MySqlClient.MySqlConnection(backofficemodule.connectdata);
                try {
                    string query = "";
                    int ix = vsProducts.Rows.Count - 1;
                    // Starts at 1 to skip the fixed header row.
                    for (int i = 1; i <= ix; i++) {
                        if (Operators.ConditionalCompareObjectEqual(vsProducts.Rows[i].UserData, 1, false)) {
                            var recprod = (backofficelibrary.lstItem)vsProducts[i, 1];
                            // Conversion.Str always writes a period as the decimal separator,
                            // whatever the culture, and puts a leading space before non-negative
                            // numbers, which Trim removes. For example, 2.5 becomes " 2.5" and
                            // then "2.5". Each update also sets fldsync to 0.
                            query += "update tblproducts set fldsync = 0, fldprice1 = " + Strings.Trim(Conversion.Str(vsProducts[i, "price1"])) + ", fldprice2 = " + Strings.Trim(Conversion.Str(vsProducts[i, "price2"])) + ", fldprice3 = " + Strings.Trim(Conversion.Str(vsProducts[i, "price3"])) + ", fldprice4 = " + Strings.Trim(Conversion.Str(vsProducts[i, "price4"])) + ", fldprice5 = " + Strings.Trim(Conversion.Str(vsProducts[i, "price5"])) + ", fldprice6 = " + Strings.Trim(Conversion.Str(vsProducts[i, "price6"])) + ", fldtva1 = " + Strings.Trim(Conversion.Str(vsProducts[i, "btw1"])) + ", fldtva2 = " + Strings.Trim(Conversion.Str(vsProducts[i, "btw2"])) + ", fldtva3 = " + Strings.Trim(Conversion.Str(vsProducts[i, "btw3"])) + ", fldtva4 = " + Strings.Trim(Conversion.Str(vsProducts[i, "btw4"])) + ", fldtva5 = " + Strings.Trim(Conversion.Str(vsProducts[i, "btw5"])) + " where fldproductid = " + Conversions.ToString(recprod.GetID()) + ";";
                            // The info text holds one EJL line per item: the id, the description,
                            // and each price with its fldtva value separated by ";". The sixth
                            // price has no fldtva partner.
                            string info = backofficemodule.EJL("Productid : " + Conversions.ToString(recprod.GetID()), 1);
                            info += backofficemodule.EJL("Omschrijving : " + recprod.GetDescription(), 1);
                            info += backofficemodule.EJL(Conversions.ToString("Normale prijs : " + vsProducts[i, "price1"] + ";" + vsProducts[i, "btw1"]), 1);
                            info += backofficemodule.EJL(Conversions.ToString("Meeneem prijs : " + vsProducts[i, "price2"] + ";" + vsProducts[i, "btw2"]), 1);
                            info += backofficemodule.EJL(Conversions.ToString("Menu prijs : " + vsProducts[i, "price3"] + ";" + vsProducts[i, "btw3"]), 1);
                            info += backofficemodule.EJL(Conversions.ToString("Reserve prijs : " + vsProducts[i, "price4"] + ";" + vsProducts[i, "btw4"]), 1);
                            info += backofficemodule.EJL(Conversions.ToString("Nul-sleutel : " + vsProducts[i, "price5"] + ";" + vsProducts[i, "btw5"]), 1);
                            info += backofficemodule.EJL(Conversions.ToString("Optie prijs : " + vsProducts[i, "price6"]), 1);
                            // Each changed row also gets a tblactions record with action 15 and
                            // the escaped info. @terminal appears once per row but is bound only
                            // once, to the computer name, for the whole batch.
                            query += "insert into tblactions (fldid,fldaction,fldinfo,fldrespons,fldprocessed,fldterminal,flduserid,fldupdate) values (0,15,'1.," + backofficemodule.PrepareForQuery(info) + "','',0,@terminal," + Conversions.ToString(1) + ",now());";
                        }
                    }

                    // With no edited rows the query stays empty and no connection is opened.
                    if (query.Length > 0) {
                        mysqlconn.Open();
                        var command = new MySql.Data.MySqlClient.MySqlCommand(query, mysqlconn);
                        command.Parameters.AddWithValue("@terminal", My.MyProject.Computer.Name);
                        command.ExecuteNonQuery();
                        // Flags are reset only after ExecuteNonQuery returns. If it throws,
                        // control jumps to the catch and skips this loop, so the rows stay flagged
                        // and the next save sends them again.
                        for (int i = 1; i <= ix; i++) {
                            if (Operators.ConditionalCompareObjectEqual(vsProducts.Rows[i].UserData, 1, false))
                                vsProducts.Rows[i].UserData = 0;
                        }
                    }
                }
                catch (System.Exception ex) {
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                }
                finally {
                    if (mysqlconn.State != System.Data.ConnectionState.Closed)
                        mysqlconn.Close();
                }
            }
        }

        private void vsProducts_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            // Marks the edited row so that the next SaveProducts includes it.
            vsProducts.Rows[e.Row].UserData = 1;
        }

        private void btSave_Click(object sender, System.EventArgs e) {
            SaveProducts();
        }
    }
}
