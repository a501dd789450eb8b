/*
 * Handles the main competition form's actions for per-tour flags, points entry, sector reset,
 * trainings, mailing the previewed PDF and full recalculation. Most handlers read the chosen
 * competition from zawodyCB, and edit actions first check the status field and
 * Konfiguracja.DostepneZawody. Scores move from caught_fish into points, then through the sector
 * script and the per-tour team ranking into competition_points and competition_team_points. Each
 * stage reads what the stage before it wrote. All database work goes through DB over the shared
 * sqlite_conn. Most handlers swallow exceptions, so a failed step leaves the form as it was.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Runtime.Remoting.Services;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Syncfusion.Windows.Forms.Tools;
using XAngler;
using System.Net.Mail;
using System.Linq;
using System.IO.Compression;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Interactivity;
using Syncfusion.WinForms.DataGrid.Renderers;
using Syncfusion.WinForms.DataGrid.Styles;
using Newtonsoft.Json;
using System.Net;
using static System.Net.Mime.MediaTypeNames;
using System.Security.Policy;

namespace XFisherman
{
    public partial class XAngler : Form
    {
        /// <summary>
        /// Writes the checkbox state of the individual column to tour_user as 1 or 0 for the
        /// clicked row's angler. Any failure along the way, such as no competition or no tour
        /// selected, reaches the catch and cancels the toggle.
        /// </summary>
        private void przypisaneDruzynyGrid_CellCheckBoxClick(object sender, CellCheckBoxClickEventArgs e)
        {
            try
            {
                // Both combo values must parse, so nothing is written until a competition and a
                // tour are chosen. A parse failure here cancels the click for any checkbox column.
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                int tour = int.Parse(przypisanieTuryCB.SelectedValue.ToString());
                // The angler id comes from the record at the clicked row index, so it belongs to
                // the row whose box was clicked and not to whichever row is current.
                int user_id = int.Parse((((DataRowView)SelectionHelper.GetRecordAtRowIndex(przypisaneDruzynyGrid, e.RowIndex))["id"]).ToString());
                
                    // Only the individual column is stored. Clicks on other checkbox columns pass
                    // through without any database write.
                    if (e.Column.MappingName == "individual")
                    {
                        int ri = przypisaneDruzynyGrid.CurrentCell.RowIndex;
                        int u_k = int.Parse(((DataRowView)przypisaneDruzynyGrid.CurrentItem)["id"].ToString());
                        int v = 0;
                        // Any state other than Checked, including an indeterminate one, is stored
                        // as 0.
                        if (e.NewValue == CheckState.Checked)
                        {
                            v = 1;
                        }

                        string sql = "";
                        if (tour == 0)
                        {
                            // A tour value of 0 means all non-deleted tours of the selected
                            // competition, so the flag changes in every one of them.
                            sql = String.Format("UPDATE tour_user  set individual={0}  where user={1} and tour in (select id from tours where competition={2} and deleted=false)", v, user_id, competition);
                        }
                    else
                        {
                            // For a single tour, the update touches only this angler's tour_user
                            // row for that tour.
                            sql = String.Format("UPDATE tour_user  set individual={0}  where user={1} and tour ={2}", v, user_id, tour);
                        }
                        // A negative result cancels the checkbox change, so the grid never shows a
                        // flag that the database did not take.
                        if (DB.ExecuteNonQuery(sqlite_conn, sql) < 0)
                        {
                            e.Cancel = true;
                        }
                    
                }
                
            }
            catch
            {
                // Exceptions also cancel the change, so the grid does not show a value that was
                // never stored.
                e.Cancel = true;
            }
        }
        

        private void sektoryCB_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Re-running the printout selection regenerates the preview for the new sector
                // filter.
                wydrukiSFDG_SelectionChanged(null, null);
            }
            catch
            {

            }
        }
       

        



        /// <summary>
        /// Opens the fish calculator for the double-clicked angler in the points grid. It then
        /// writes that angler's totals for the selected tour back into points and rebuilds the
        /// rankings that depend on them.
        /// </summary>
        private void punktyDGV_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                string c = e.DataColumn.GridColumn.MappingName;
                // The calculator opens only when enabled for the competition, and the user_state
                // column is left to its own editor.
                if (!czyUruchamiacKalkulator(competition) || c.Equals("user_state")) return;
                // The tour comes from the selected row in turyDGV, not from a combo box, so a tour
                // must be selected there or the cast throws and the handler stops silently.
                int tura = int.Parse(((DataRowView)turyDGV.SelectedItem)["id"].ToString());

                int iuser = int.Parse((((DataRowView)SelectionHelper.GetRecordAtRowIndex(punktyDGV, e.DataRow.RowIndex))["id"]).ToString());
                // The calculator gets the connection, tour, angler, weight-point precision,
                // competition status and discipline. Its dialog result is not checked, so the
                // totals below are rebuilt after any close.
                KalkulatorRyb kr = new KalkulatorRyb(sqlite_conn, tura, iuser,dokladnoscPktWagowych,
                    status, discipline);
                kr.ShowDialog();
                // After the calculator closes, the totals are rebuilt from caught_fish: points are
                // the sum of all fish and best_fish is the longest fish.
                string s = String.Format("select sum(points) as points, max(length) as best_fish from caught_fish where tour={0} and user={1}", tura, iuser);
                using (DataTable t = DB.Sql2DataTable(sqlite_conn, s))
                {
                    // With no result nothing is written and nothing is recalculated.
                    if (t == null) return;
                    if (t.Rows.Count == 0) return;
                    // When the angler has no caught fish, SUM and MAX return null, which reaches
                    // s2decimal as empty text.
                    decimal _points = Utils.s2decimal(t.Rows[0][0].ToString());
                    decimal _best_fish = Utils.s2decimal(t.Rows[0]["best_fish"].ToString());

                    // The upsert is keyed on (tour, user). A decimal comma is turned into a dot so
                    // that SQL reads the literal as a number, for example 12,5 becomes 12.5.
                    s = String.Format(@"insert into points (user, tour, points,best_fish)  values ({0},{1},{2},{3})

                                on conflict(tour,user) do UPDATE set points={4} , best_fish={5}
                                where user={6} and tour={7};", iuser, tura, _points.ToString().Replace(",", "."),
                                _best_fish.ToString().Replace(",","."), 
                                _points.ToString().Replace(",", "."), _best_fish.ToString().Replace(",", "."), iuser, tura);

                    // A failed upsert stops here, before any script or ranking step runs on points
                    // that were not stored.
                    if (DB.ExecuteNonQuery(sqlite_conn, s) < 0)
                    {
                        MessageBox.Show("Błąd " + DB.lastError);
                        return;
                    }
                    // Order matters: sector points first, then the visible grid, then the team
                    // ranking for this tour, and the competition totals last, because each step
                    // reads the results of the one before.
                    if (ObslugaSkryptow.UruchomSkrypt(sqlite_conn, Kod(discipline, "sector_points"), competition, tura,null) != "ok")
                    {
                        MessageBox.Show("Błąd w wyliczaniu punktów");
                    }
                    odswiezPunktacje(tura);
                    uaktualnijRankingDruzynowyDlaTury(tura);
                    przeliczPunktyDlaZawodow(competition);
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the sharing form for the selected competition. It passes the connection, the
        /// database file path from Konfiguracja, the discipline and a reference to this form.
        /// </summary>
        private void udostepnijBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int competition = -1;
                // The inner try turns a missing selection into a prompt instead of letting the
                // outer catch end the handler silently.
                try
                {
                    competition = int.Parse(zawodyCB.SelectedValue.ToString()); 
                }
                catch
                {
                    MessageBox.Show("Wybierz zawody, dla których chcesz wyświetlić formularz udostępniania", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                FormularzUdostepniania fu = new FormularzUdostepniania(sqlite_conn, Konfiguracja.plikBazy, discipline, competition,this);
                fu.ShowDialog();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Runs off the UI thread. Success and failure are both reported from here, with the inner
        /// exception text on failure.
        /// </summary>
        private void wyslijWWatku(object o)
        {
            // The using declarations dispose the message and the client when the method leaves.
            // Disposing the MailMessage also disposes its attachments and their streams.
            try
            {
                using MailMessage mail = o as MailMessage;
                
                using SmtpClient mc = new SmtpClient("mail.smtp2go.com");
                // Default credentials are turned off so that the explicit network credentials set
                // below are the ones the server receives.
                mc.UseDefaultCredentials = false;
                NetworkCredential credentials = new NetworkCredential("SMTP_USERNAME", "SMTP_PASSWORD");
                mc.Credentials = credentials;
                // With EnableSsl on port 587, SmtpClient upgrades the connection with STARTTLS
                // before sending.
                mc.Port = 587;
                mc.EnableSsl = true;
                mc.Send(mail);
                // This box is shown from the worker thread with no owner window, so it can appear
                // independently of the form.
                MessageBox.Show("Email został wysłany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                // Only the inner exception is appended. When an exception has none, the text
                // carries no further detail.
                MessageBox.Show("Wysyłanie poczty się nie powiodło :" + e.InnerException + " spróbuj ponownie", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// Builds a UTF-8 HTML mail with the previewed PDF attached and hands it to wyslijWWatku on
        /// a new thread. An empty address stops before any message is built.
        /// </summary>
        private void wyslijEmailBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Input that is only whitespace counts as empty, but the untrimmed text is what
                // becomes the recipient below.
                if (adresEmailTB.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj adres email, na który mam wysłać raport", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                

                // Specify the from and to email address.
                MailAddress fromEmail = new MailAddress("reports@mailer.example", "xTraAngler");
                // A malformed address makes MailAddress throw, and the catch reports it as a
                // failure to generate the mail.
                MailAddress toEmail = new MailAddress(adresEmailTB.Text, "Odbiorca raportu");

                // Specify the message content.
                MailMessage message = new MailMessage(fromEmail, toEmail);

                MailAddress replyTo = new MailAddress("noreply@mailer.example");
                message.ReplyToList.Add(replyTo);

                message.Subject = "Wydruk z programu xTraAngler";
                message.SubjectEncoding = System.Text.Encoding.UTF8;
                message.Body = "<b>W załączniku wydruk z programu xTraAngler</b>";
                message.BodyEncoding = System.Text.Encoding.UTF8;

                // The viewer's Tag holds the current PDF as base64, which is decoded into the
                // attachment.
                MemoryStream stream = new MemoryStream(Convert.FromBase64String(pdfViewerControl1.Tag.ToString()));
                // The position is set to the start so the attachment reads the whole PDF.
                stream.Position = 0;
                // The attachment's file name is the selected printout's name plus .pdf, so a
                // printout must be selected in wydrukiSFDG.
                string title = ((DataRowView)wydrukiSFDG.SelectedItem)["name"].ToString();
                Attachment attachment = new Attachment(stream, title + ".pdf");

                message.Attachments.Add(attachment);

                message.IsBodyHtml = true;




                // Sending runs on a separate thread so the form stays responsive. This notice
                // therefore appears before the send finishes.
                Thread t = new Thread(wyslijWWatku);
                // The message is the thread's start argument, and from here the worker owns it and
                // disposes it.
                t.Start(message);


                MessageBox.Show("Zlecono wysłanie poczty na adres " + adresEmailTB.Text);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Wygenerowanie poczty się nie powiodło :" + ex.Message);
            }

        }

        /// <summary>
        /// Opens the sector assignment dialog, but only while the competition is unfinished and
        /// DostepneZawody allows editing it.
        /// </summary>
        private void przypiszSektoryBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // A status above 1 means the competition has finished and its assignments are
                // frozen.
                if(status>1) 
                { 
                    MessageBox.Show("Zawody zakończone!", "Koniec zawodów", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());

                // A null value means every competition may be edited. Otherwise only the returned
                // one may be.
                int? komcom = Konfiguracja.DostepneZawody();
                if (komcom != null && komcom != competition)
                {
                    MessageBox.Show("Brak dostępu do edycji zawodów", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                PrzyporzadkujSektoryForm psf = new PrzyporzadkujSektoryForm(sqlite_conn, competition,discipline);
                psf.ShowDialog();
            }
            catch
            {

            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

      
        /// <summary>
        /// Deletes the tour_user rows of users flagged deleted from every tour of the given
        /// competition. An error is shown, but the caller carries on either way.
        /// </summary>
        void usunKontaWidmo(int competition)
        {
            try
            {
                string s = String.Format("delete from tour_user where user in (select id from users where deleted=1) and tour in (select id from tours where competition={0})", competition);

                if (DB.ExecuteNonQuery(sqlite_conn, s) < 0)
                {
                    MessageBox.Show(DB.lastError);
                }
            }
            catch
            {

            }
         }
        /// <summary>
        /// Resets start numbers, sectors, stations, places, ranking points and states for the
        /// selected tour, or for all tours when the tour value is 0. It also deletes the scoring
        /// derived from them.
        /// </summary>
        private void resetBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                int tour = int.Parse(przypisanieTuryCB.SelectedValue.ToString());
                int? komcom = Konfiguracja.DostepneZawody();

                if (komcom != null && komcom != competition)
                {
                    MessageBox.Show("Brak dostępu do edycji zawodów", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Here the access check runs before the status check, so a competition that is not
                // allowed reports missing access even when it has also finished.
                if (status > 1)
                {
                    MessageBox.Show("Zawody zakończone!", "Koniec zawodów", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                
                // Existing scores for the tour are wiped by a reset, so that case asks for a
                // separate confirmation. Both questions default to No.
                if (czySaWpisyDlaTury(tour) && MessageBox.Show("UWAGA! Są już wpisy punktacji dla danej tury, punktacja zostanie usunięta! Kontynuować?!", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {

                    return;
                }
                if (MessageBox.Show("Resetować Sektory i Stanowiska?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {

                    return;
                }

                // This parses the same combo value as competition above.
                int competitionid = int.Parse(zawodyCB.SelectedValue.ToString());

                

                // Rows of deleted users are removed first so the reset and later counts only see
                // live anglers.
                usunKontaWidmo(competitionid);


                string sqltour = "tour=" + tour.ToString();
                // A tour value of 0 widens every statement below to all tours of the competition.
                if (tour == 0) sqltour = String.Format("tour in (select id from tours where competition={0})", competitionid);

                // Every angler goes back to place 1 with zero ranking points and state 0. The
                // turki, tour_team_points and points rows for the same tours go in the same batch.
                string sql = "update  tour_user set start_number=0, sector=null, stanowisko=0, place=1, ranking_points=0,user_state=0  where  " + sqltour+ " ;";
                sql += "delete from turki where " + sqltour + ";";
                sql += "delete from tour_team_points where " + sqltour + ";";
                sql += "delete from points where " + sqltour + ";";
                // Competition-wide totals are cleared only for a full-competition reset. A
                // single-tour reset leaves them until the next recalculation.
                if (tour == 0)
                {
                    sql += String.Format("delete from competition_points where competition={0};", competitionid);
                    sql += String.Format("delete from competition_team_points where competition={0};", competitionid);
                    
                }


                // All statements go to the database in one call. On failure the error is shown,
                // but the grids are still reloaded below.
                if (DB.ExecuteNonQuery(sqlite_conn, sql) < 0)
                {
                    MessageBox.Show("Błąd " + DB.lastError);
                }
                zaladujPrzypisanychZawodnikow(competitionid, tour);
                // Reloads the assignments and then refreshes the remaining views through the
                // refresh button's handler.
                odswiezBtn.PerformClick();
            }
            catch
            {

            }
        }

      

        /// <summary>
        /// autoHeight and autoFitOptions are form fields shared by every QueryRowHeight handler.
        /// The out parameter overwrites autoHeight on each call before it is read.
        /// </summary>
        private void przypisaneDruzynyGrid_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (przypisaneDruzynyGrid.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight))
                {
                    // Rows only grow past the default 24 pixels. Shorter auto heights keep the
                    // default.
                    if (autoHeight > 24)
                    {
                        e.Height = autoHeight;
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void przypisaneDruzynyGrid_QueryProgressBarCellStyle(object sender, QueryProgressBarCellStyleEventArgs e)
        {
            
        }

        /// <summary>
        /// Uses the same 24-pixel floor as the assigned-teams grid.
        /// </summary>
        private void punktyDGV_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                // Row heights are not measured before the grid has data.
                if (punktyDGV.DataSource == null) return;
                if (punktyDGV.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight))
                {
                    if (autoHeight > 24)
                    {
                        e.Height = autoHeight;
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same 24-pixel floor as the other grids, measuring without checking for a data
        /// source first.
        /// </summary>
        private void druzynyGrid_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (druzynyGrid.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight))
                {
                    if (autoHeight > 24)
                    {
                        e.Height = autoHeight;
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same measuring rule as druzynyGrid, applied to the users grid.
        /// </summary>
        private void usersGrid_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (usersGrid.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight))
                {
                    if (autoHeight > 24)
                    {
                        e.Height = autoHeight;
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

      
        /// <summary>
        /// When a master row in turyDGV is expanded, attaches a selection handler to the details
        /// grid of the selected row.
        /// </summary>
        private void turyDGV_DetailsViewExpanded(object sender, DetailsViewExpandedEventArgs e)
        {
            try
            {

                DataRowView dr = (DataRowView)turyDGV.SelectedItem;
                // The details grid is looked up by the selected row's index rather than from the
                // event arguments.
                int row = turyDGV.SelectedIndex;

                // Access details view grid of the expanded row instance.
                SfDataGrid expanded = SelectionHelper.GetDetailsViewGrid(turyDGV, row);
                expanded.SelectionChanged += new SelectionChangedEventHandler(DetailsViewDataGrid_SelectionChanged);
            }
            catch
            {
            }
        }


        void DetailsViewDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void turyDGV_AutoGeneratingRelations(object sender, AutoGeneratingRelationsEventArgs e)
        {
           

            // Each generated relation's details grid gets the header background color given here.
            e.GridViewDefinition.DataGrid.Style.HeaderStyle.BackColor = ColorTranslator.FromHtml("#CAECCF");
        }

        private void turyDGV_Click(object sender, EventArgs e) 
        {
        }

        /// <summary>
        /// Like punktyDGV, this skips measuring until a data source is set.
        /// </summary>
        private void wynikiIndywidualnieGrid_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            try
            {
                if (wynikiIndywidualnieGrid.DataSource == null) return;
                if (wynikiIndywidualnieGrid.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight))
                {
                    if (autoHeight > 24)
                    {
                        e.Height = autoHeight;
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }
       
        /// <summary>
        /// Rebinds the points grid to the anglers of the selected tour, extended with each angler's
        /// results in the turka chosen here.
        /// </summary>
        private void turkiDGV_SelectionChanged(object sender, Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventArgs e)
        {
            try
            {
                if (turkiDGV.SelectedItem == null) return;
                // The tour comes from turyDGV's selection, so both grids need a selected row or
                // the handler stops in the catch.
                int tour = int.Parse(((DataRowView)turyDGV.SelectedItem)["id"].ToString());
                int number = int.Parse(((DataRowView)turkiDGV.SelectedItem)["turka"].ToString());

                string s = "";
                // Only discipline 7 has turki, and the grid is cleared before it is rebound to the
                // turka selected here.
                if (discipline == 7)
                {
                    punktyDGV.DataSource = null;

                    // Missing points show as 0.0. Penalty, bonus and ranking points are rounded to
                    // one decimal. turka_points and pkt_rank_w_turce come from the turki row
                    // matching this tour, turka number, sector and angler. The ranking column
                    // reads the discipline 7 user ranking, and best_fish is fixed at 0.0.
                    s = string.Format(@"select u.id,tu.start_number,tu.sector,u.last_name||' '||u.first_name as name,case when p.points is null then 0.0 else p.points end as points ,
                round(case when p.penalty_points is null then 0.0 else p.penalty_points end,1) as penalty_points,
                round(case when p.bonus_points is null then 0.0 else p.bonus_points end,1) as bonus_points ,
                round(case when tu.ranking_points is null then 0.0 else tu.ranking_points end,1)  as ranking_points,
                tu.place,
                tu.stanowisko
                ,us.id as user_state     
                ,tu.individual
                ,uk.kod as kind
				,t.start_order as kolejnosc_wyjscia
				--,t.number as ""Turka""
                ,(select fish_points from turki tr where tr.tour = tu.tour and tr.number=t.number and tr.sector=tu.sector and tr.user=tu.user) as turka_points
                ,(select ranking_points from turki tr where tr.tour = tu.tour and tr.number=t.number and tr.sector=tu.sector and tr.user=tu.user) as pkt_rank_w_turce
                ,current_ranking as ranking
                ,0.0 as best_fish
                from tour_user tu
                left join users u on u.id=tu.user
                left join points p on p.tour=tu.tour and p.user=tu.user 
                left join user_states us on us.id=tu.user_state
                left join user_kind uk on uk.id=u.kind
                left join discipline_user_ranking dur on dur.user=tu.user and dur.discipline_kind=7 
                left join turki t on t.tour=tu.tour and t.user=tu.user and t.sector= tu.sector and t.number ={0}
                where tu.tour={1}", number, tour);

                    DataTable dt = DB.Sql2DataTable(sqlite_conn, s);
                    punktyDGV.DataSource = dt;
                    int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                    // When the calculator supplies points, the points column is read-only so the
                    // two entry paths cannot disagree.
                    if (czyUruchamiacKalkulator(competition))
                    {
                        punktyDGV.Columns["points"].AllowEditing = false;
                    }
                    else
                    {
                        punktyDGV.Columns["points"].AllowEditing = true;
                    }
                }
            }
            catch
            {
            }
        }

       
        /// <summary>
        /// Runs the discipline's training script to draw the training shown on the active tab. It
        /// passes tour 0 and the training number as script arguments.
        /// </summary>
        private void rozlosujBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                int? komcom = Konfiguracja.DostepneZawody();
                if (komcom != null && komcom != competition)
                {
                    MessageBox.Show("Brak dostępu do edycji zawodów", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                string skrypt = Kod(discipline, "training");
                
                int ktory = 1;

                // Any tab name other than the two matched below keeps training 1.
                var Tab = (TabPageAdv)treningTC.SelectedTab;
                switch (Tab.Name)
                {
                    case "trening1Tab": ktory = 1; break;
                    case "trening2Tab": ktory = 2; break;
                }

                // Training 2 can be drawn only once training 1 exists.
                if (ktory == 2)
                {
                    if(!CzyRozlosowanoTrening(1))
                    {
                        MessageBox.Show("Trening 1 nie został rozlosowany!");
                        return;
                    }
                }

                // The splash covers the script run, which blocks the form until the script
                // returns.
                PokazSplash("Trwa losowanie treningu...");

                var ret = ObslugaSkryptow.UruchomSkrypt(sqlite_conn, skrypt, competition, 0, ktory);

                UkryjSplash();

                // The script returns "ok" on success and an error text otherwise.
                if (ret != "ok")
                {
                    MessageBox.Show(ret);
                }
                else
                {
                    // Both trainings are reloaded because the draw may touch either one.
                    pobierzTrening(1);
                    pobierzTrening(2);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reports whether competition_training has any row for the selected competition and this
        /// training number. Any failure, including no competition selected, reads as not drawn.
        /// </summary>
        private bool CzyRozlosowanoTrening(int ktory)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                string s = string.Format("select count(*) from competition_training where competition={0} and training_nr={1}", 
                    competition,ktory);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, s))
                {
                    if (dt == null) return false;
                    if (dt.Rows.Count <= 0) return false;
                    // The training counts as drawn when at least one row exists for it.
                    if(Int32.Parse(dt.Rows[0][0].ToString())>0) return true;
                    return false;
                }
            }
            catch 
            { 
            }
            return false;
        }

        /// <summary>
        /// Reloads both trainings. The delete handler triggers this same reload through
        /// PerformClick.
        /// </summary>
        private void odswiezTreningBtn_Click(object sender, EventArgs e)
        {
            pobierzTrening(1);
            pobierzTrening(2);
        }

        /// <summary>
        /// Shows the program's version text from Wersja in an information box.
        /// </summary>
        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                DateTime d = new DateTime(2000, 01, 01);
                d = d.AddDays(version.Build);
                d.AddSeconds(version.Revision * 2);
                MessageBox.Show("xTraAngler by Jan Kowalczyk, wersja: " + Wersja(), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {

            }
        }



        /// <summary>
        /// Fills the version box and calls the edit helper with false before the startup routine
        /// runs.
        /// </summary>
        private void XAngler_Shown(object sender, EventArgs e)
        {
            versionTB.Text = Wersja();
            zablokujOdblokujEdycje(false);
            startProgramu();



            // The version check runs last, after startup has loaded the data, and is passed false.
            sprawdzWersje(false);
        }

        /// <summary>
        /// Opens the synchronization dialog in DOWNLOAD mode for the selected competition.
        /// </summary>
        private void pobierzZSerweraSłownikiDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int competition = 0;
                // A missing selection is ignored here, so competition stays 0.
                try
                {
                    competition = int.Parse(zawodyCB.SelectedValue.ToString());
                }
                catch { }
                // With no competition selected, 0 is passed and the download covers reference data
                // only.
                Synchronizacja s = new Synchronizacja(sqlite_conn, competition,"DOWNLOAD", true, true, false);
                s.ShowDialog();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the notes text of one competition.
        /// </summary>
        string getNotatka(int comp)
        {
            try
            {
                string sql = string.Format("select notes from competitions where id={0}", comp);
                using (DataTable dt = DB.Sql2DataTable(sqlite_conn, sql))
                {
                    // A missing competition or a failed query yields an empty note.
                    if (dt == null) return "";
                    if (dt.Rows.Count<1) return "";
                    // A null notes value comes back as empty text, because DBNull converts to an
                    // empty string.
                    return dt.Rows[0]["notes"].ToString();
                }
            }
            catch
            {
                
            }
            return "";
        }
        /// <summary>
        /// Edits the competition's note in a dialog. On OK it stores the note and calls
        /// odswiezKoperte for the same competition.
        /// </summary>
        private void WiadomoscBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());

                string notatka = getNotatka(competition); 
                NotatkiForm notatkiFrm = new NotatkiForm(notatka);
                if (notatkiFrm.ShowDialog() == DialogResult.OK)
                {
                    notatka = notatkiFrm.notatka;
                    // Single quotes are doubled so the note stays one SQL string literal, for
                    // example O'Neil becomes O''Neil.
                    string s = String.Format("UPDATE competitions set notes='{0}' where id ={1}", notatka.Replace("'", "''"), competition);
                    // The update's result is not checked, so the view is refreshed whether or not
                    // the write succeeded.
                    DB.ExecuteNonQuery(sqlite_conn, s);
                    odswiezKoperte(competition);
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Rebuilds the team ranking of every tour of a competition in tour id order. It then
        /// replaces the competition's competition_team_points rows with sums over tour_team_points.
        /// </summary>
        void przeliczPunktyDlaDruzynyDlaZawodow(int competition)
        {
            try
            {
                string sqlx = string.Format(@"select id from tours t where t.competition={0} order by id", competition);
                using (DataTable dtx = DB.Sql2DataTable(sqlite_conn, sqlx))
                {
                    // The bar advances by one per tour, so its maximum is the tour count, and each
                    // tour's team ranking is rebuilt before the competition totals are summed.
                    uaktualnijRankingPB.Maximum = dtx.Rows.Count;
                    foreach (DataRow dr in dtx.Rows)
                    {
                        int tour = int.Parse(dr["id"].ToString());
                        uaktualnijRankingDruzynowyDlaTury(tour);
                        // The bar's value is not reset here. przeliczPunktyDlaZawodow sets it to 0
                        // before it calls this method.
                        uaktualnijRankingPB.Value++;
                        uaktualnijRankingPB.Refresh();
                    }
                }


                // Team places rank by summed ranking points ascending, with ties broken by more
                // points. A team with null or zero points gets 'NK'. For example, teams at 5 and 5
                // ranking points with 30 and 20 points take places 1 and 2.
                string sqly = string.Format(@"delete from competition_team_points where competition={0};
insert into competition_team_points
select y.*,case when y.points is null or y.points=0 then 'NK' else place end as ranking 
from(
select x.*, rank() over (PARTITION by x.competition order by x.ranking_points asc, x.points desc) as place from 
(
select t.competition,ttp.team, sum(ttp.ranking_points) as ranking_points, sum(ttp.points) as points , max(ttp.points) as mpoints  from tour_team_points ttp 
left join tours t on t.id=ttp.tour
where t.competition={1}
group by t.competition,ttp.team
)x)y", competition, competition);
                // The delete and the insert run in one batch, so the old team rows are removed
                // before the new sums are written.
                if (DB.ExecuteNonQuery(sqlite_conn, sqly) < 0)
                {
                    MessageBox.Show("Nie udało się przeliczyć klasyfikacji drużynowej " + DB.lastError);
                }
            }
            catch(Exception e)
            {
            }


        }

        /// <summary>
        /// Recomputes the individual standings of a whole competition into competition_points and
        /// then the team standings, showing progress on uaktualnijRankingPB.
        /// </summary>
        void przeliczPunktyDlaZawodow(int competition)
        {
            try
            {
                uaktualnijRankingPB.Visible = true;
                // The query below upserts on (competition, user). Places rank by summed ranking
                // points ascending, then turki_ranking_points ascending, then total points and
                // best single-tour points descending, and summed points of 0 are marked 'NK'. For
                // example, two anglers on 4 ranking points with 60 and 45 points take places 1 and
                // 2. individual falls back to the angler's highest flag in any tour of the
                // competition when the tour's own flag is null.
                uaktualnijRankingPB.Value = 0; uaktualnijRankingPB.Refresh();

                // liczenie punktow inaczej niz dla tur wykonuje sie samodzielnie w bazie 

                string sql = string.Format(@"insert into competition_points(competition,user,ranking_points,individual,mpoints,points,best_fish,place,team)  
select y.competition,y.user,y.ranking_points,y.individual,y.mpoints,y.points,y.best_fish
, rank()  over (PARTITION by y.competition order by y.ranking_points asc, y.turki_ranking_points, y.points desc, y.mpoints desc)as place,ut.team_id  FROM
(
select r.competition,r.user,sum(r.ranking_points) as ranking_points,r.individual, max(points) as mpoints,sum(points) as points,r.turki_ranking_points,max(r.best_fish) as best_fish FROM
(
select tu.*,t.competition
,case when p.points is null then 0.0 else p.points end as points 
,case when p.best_fish is null then 0.0 else p.best_fish end as best_fish 
,case when tu.individualx is null then 
(select max(individual) from tour_user tux where tux.individual is not null and  tux.user=tu.user and tux.tour in (select id from tours tx where tx.competition=t.competition ) )
 else tu.individualx end as individual
,(select case when sum(ranking_points) is null then 0.0 else sum(ranking_points) end from turki tr where tr.tour=tu.tour and tr.sector=tu.sector and tr.user =tu.user )as turki_ranking_points
from 
(
select q.tour,q.user,tu1.start_number,tu1.sector,tu1.stanowisko,tu1.deleted, tu1.place 
,case when tu1.ranking_points is null then
 (select max(ile)+1 from (select count(*) as ile,sector  from tour_user tu3 where tu3.tour =q.tour group by sector))
 else tu1.ranking_points end as ranking_points,

tu1.midsector,tu1.midsector,tu1.user_state
,tu1.individual as individualx
,tu1.start_ranking from(
select x.user,y.tour from 
(select distinct tu.user,(select id from competitions c where c.id in (select competition from tours t where t.id=tu.tour )) as competition from tour_user tu)x
left join 
(select distinct tu.tour,(select id from competitions c where id in (select competition from tours t where t.id=tu.tour )) as competition from tour_user tu)y on y.competition=x.competition
)q left join tour_user tu1 on tu1.user=q.user and tu1.tour=q.tour)tu
left join tours t on t.id=tu.tour
left join points p on p.tour=tu.tour and p.user=tu.user
)r
group by r.competition,r.user,r.individual
)y
LEFT join users_teams ut on ut.user_id=y.user
 where y.competition={0} order by place

on CONFLICT (competition,user) do update set best_fish=excluded.best_fish,ranking_points=excluded.ranking_points, individual=excluded.individual, mpoints=excluded.mpoints,points=excluded.points, place=excluded.place,team=excluded.team;
update competition_points set ranking = (case when points =0 then 'NK' else place end) where competition={1}", competition, competition);

                // Every angler in the competition is paired with every one of its tours. Where an
                // angler has no tour_user row for a tour, that tour counts as the largest sector
                // size plus one: with sectors of 10 and 12 anglers it counts as 13 ranking points.
                if (DB.ExecuteNonQuery(sqlite_conn, sql) < 0)
                {
                    MessageBox.Show("Nie udało się przeliczyć punktacji dla całych zawodów! " + DB.lastError, "Błąd");
                }
                else
                {
                    // Team standings are recalculated only after the individual ones succeeded.
                    przeliczPunktyDlaDruzynyDlaZawodow(competition);
                }

                // The bar is forced to full before hiding, even if the team step stopped early.
                uaktualnijRankingPB.Value = uaktualnijRankingPB.Maximum;
                uaktualnijRankingPB.Refresh();
                uaktualnijRankingPB.Visible = false;
            }
            catch
            {

            }


        }


        /// <summary>
        /// Recalculates the whole competition on request. With no competition selected, the parse
        /// fails and nothing is recalculated.
        /// </summary>
        private void przeliczBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                przeliczPunktyDlaZawodow(competition);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Deletes the drawn training on the active tab for the selected competition, after the
        /// same access check the draw uses, and then refreshes through the reload button.
        /// </summary>
        private void usunTreningBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int competition = int.Parse(zawodyCB.SelectedValue.ToString());
                int? komcom = Konfiguracja.DostepneZawody();
                if (komcom != null && komcom != competition)
                {
                    MessageBox.Show("Brak dostępu do edycji zawodów", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                
                string skrypt = Kod(discipline, "training");

                    int ktory = 1;

                    var Tab = (TabPageAdv)treningTC.SelectedTab;
                    switch (Tab.Name)
                    {
                    case "trening1Tab": ktory = 1; break;
                    case "trening2Tab": ktory = 2; break;
                    }

                    // Only the training on the active tab is deleted.
                    string sql=String.Format("delete from competition_training where training_nr={0} and competition={1}",ktory,competition);
                    // The delete's result is not checked, so the refresh below runs either way.
                    DB.ExecuteNonQuery(sqlite_conn, sql);
                    odswiezTreningBtn.PerformClick();
            }
            catch
            {
            }
        }

        private void kategorieCB_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Re-running the printout selection regenerates the preview for the new category
                // filter.
                wydrukiSFDG_SelectionChanged(null, null);
            }
            catch
            {

            }

            
        }
    }


}
