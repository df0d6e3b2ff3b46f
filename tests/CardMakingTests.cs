using HZH_Controls.Controls;
using HZH_Controls.Forms;
using MagneticCardMakeTool.ApiClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MagneticCardMakeTool.Tests
{
    public class CardMakingTests
    {
        /// <summary>
        /// The form is shown rather than run modally, so the test keeps control and the using block
        /// disposes it.
        /// </summary>
        private static MagneticCardMakeForm OpenMainWindow()
        {
            var form = new MagneticCardMakeForm();
            form.Show();
            return form;
        }

        /// <summary>Queries the cards of class 01 from 10000002 to 10000004.</summary>
        private static List<QueryCardsResponsel> Query(MagneticCardMakeForm form)
        {
            // Tag is set to the class entity alongside the display text, as the class dialog does
            // in the test below, so queries skip opening that dialog.
            var classBox = TestProgram.Field<UCTextBoxEx>(form, "CardColTextBox");
            classBox.InputText = "[01]普通会员卡";
            classBox.Tag = new VipClsEntity { VipClsId = "01", Name = "普通会员卡" };
            TestProgram.Field<UCTextBoxEx>(form, "StartCardTextBox").InputText = "10000002";
            TestProgram.Field<UCTextBoxEx>(form, "EndCardTextBox").InputText = "10000004";
            TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "FindBtn"));
            // The grid's DataSource is the list the form binds. Write results, statuses and
            // deletions are later read straight from these objects.
            return (List<QueryCardsResponsel>)TestProgram.Field<UCDataGridView>(form, "CardDataGrid").DataSource;
        }

        /// <summary>
        /// Ticks the check box in column 0 of each given row index. The make and delete buttons act
        /// only on ticked rows.
        /// </summary>
        private static void CheckRows(MagneticCardMakeForm form, params int[] rows)
        {
            var grid = TestProgram.Grid(TestProgram.Field<UCDataGridView>(form, "CardDataGrid"));
            foreach (int row in rows)
                grid.Rows[row].Cells[0].Value = true;
        }

        [Fact]
        public void TheClassDialogListsFiltersAndReturnsTheChosenClass()
        {
            TestProgram.StartWithBackEnd();
            using (var form = OpenMainWindow())
            {
                var shownRows = new List<int>();
                var tips = new List<string>();
                // The handler runs on Application.Idle, so these steps run inside the dialog's
                // modal loop, which opens when the search button is clicked below.
                TestProgram.WhenShown<VipClsForm>(dialog =>
                {
                    var grid = TestProgram.Grid(TestProgram.Field<UCDataGridView>(dialog, "VipColsDataGrid"));
                    // The dialog first lists all 3 classes. The filter below leaves 1 of them.
                    shownRows.Add(grid.Rows.Count);
                    TestProgram.Field<UCCombox>(dialog, "FindDataTypeCombox").SelectedIndex = 2;
                    TestProgram.Field<UCTextBoxEx>(dialog, "FindDataStrTextBox").InputText = "银";
                    TestProgram.Click(TestProgram.Field<UCBtnExt>(dialog, "FindDataBtn"));
                    shownRows.Add(grid.Rows.Count);
                    // OK with no row clicked shows the 未选择类别 tip and leaves the dialog open for
                    // the next steps.
                    TestProgram.Click(TestProgram.Field<UCBtnExt>(dialog, "OkBtnExt"));
                    tips.AddRange(TestProgram.TakeTips());
                    // Column 1, row 0 selects the one class left after the filter, and the second
                    // OK returns it.
                    TestProgram.Invoke(grid, "OnCellClick", new DataGridViewCellEventArgs(1, 0));
                    TestProgram.Click(TestProgram.Field<UCBtnExt>(dialog, "OkBtnExt"));
                });

                var classBox = TestProgram.Field<UCTextBoxEx>(form, "CardColTextBox");
                // The search button is the only Button inside UCTextBoxEx. Its click raises
                // SearchClick, which opens the dialog.
                TestProgram.Click(classBox.Controls.OfType<Button>().Single());

                Assert.Equal(new[] { 3, 1 }, shownRows);
                Assert.Equal(new[] { "未选择类别" }, tips);
                // The box shows the chosen class as [id]name and keeps its entity in Tag.
                Assert.Equal("[02]银卡", classBox.InputText);
                Assert.Equal("02", ((VipClsEntity)classBox.Tag).VipClsId);
            }
        }

        [Fact]
        public void BatchMakingWritesEachCheckedCardAndRecordsItsSerial()
        {
            var server = TestProgram.StartWithBackEnd("1");
            using (var form = OpenMainWindow())
            {
                var cards = Query(form);
                // Start and end numbers are both inclusive, so 10000002 to 10000004 gives three
                // cards.
                Assert.Equal(new[] { "10000002", "10000003", "10000004" }, cards.Select(card => card.Id));

                // Rows 0 and 2 are ticked. 10000003 in row 1 is left out.
                CheckRows(form, 0, 2);
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "BatchMakeCardBtn"));

                foreach (var card in new[] { cards[0], cards[2] })
                {
                    Assert.Equal("制卡成功", card.WriteResult);
                    Assert.Equal("[1]已制卡", card.VipStatusName);
                    Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), card.MakeDate);
                    // The serial that was written is stored on the server under the card's number,
                    // 16 characters long.
                    Assert.Equal(16, server.Cards.Single(item => item.Id == card.Id).CardSn.Length);
                }
                // The unticked card gets no result and no serial on the server.
                Assert.Null(cards[1].WriteResult);
                Assert.Null(server.Cards.Single(item => item.Id == "10000003").CardSn);

                // The card last in the writer holds the last card's serial and number.
                string sn = null, id = null, rest = null;
                // A fresh writer reads whatever the last write left on the card.
                CardWriterTests.Writer("1").Read(ref sn, ref id, ref rest);
                Assert.Equal(server.Cards.Single(item => item.Id == "10000004").CardSn, sn);
                Assert.Equal("10000004", id);
            }
        }

        [Fact]
        public void ACardTheServerRefusesOrCannotServeShowsWhyAndIsNotRetriedWhenDeclined()
        {
            var server = TestProgram.StartWithBackEnd("1");
            using (var form = OpenMainWindow())
            {
                var cards = Query(form);
                // The card is removed after the query, so it is still in the grid but unknown to
                // the server.
                server.Cards.RemoveAll(card => card.Id == "10000003");
                var questions = new List<string>();
                // Each call arms one handler for the next FrmDialog. It records the question label
                // and closes the dialog, and closing counts as declining the retry.
                Action declineRetry = () => TestProgram.WhenShown<FrmDialog>(dialog => { questions.Add(dialog.Controls.OfType<Label>().Single().Text); dialog.Close(); });

                declineRetry();
                CheckRows(form, 1);
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "BatchMakeCardBtn"));

                Assert.Equal("制卡失败：卡号不存在：10000003", cards[1].WriteResult);

                // With the server gone, not even a serial can be had.
                server.Dispose();
                // WhenShown removes its handler after the first match, so it must be armed again
                // before each click.
                declineRetry();
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "BatchMakeCardBtn"));

                // One question per click, and no more, shows that a declined card is not retried.
                Assert.Equal(new[] { "[10000003]制卡失败，是否重试", "[10000003]制卡失败，是否重试" }, questions);
                Assert.StartsWith("制卡失败：", cards[1].WriteResult);
                // The second failure's reason differs from the first, so the message comes from
                // the new error.
                Assert.NotEqual("制卡失败：卡号不存在：10000003", cards[1].WriteResult);
            }
        }

        [Fact]
        public void DeleteDropsTheCheckedRowsFromTheGridOnly()
        {
            var server = TestProgram.StartWithBackEnd();
            using (var form = OpenMainWindow())
            {
                var cards = Query(form);
                // With nothing ticked, Delete only shows a tip.
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "DeleteBtn"));
                Assert.Equal(new[] { "请选择需要删除的卡号" }, TestProgram.TakeTips());

                CheckRows(form, 1);
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "DeleteBtn"));

                // The ticked card leaves the bound list and the grid, but the server still has it.
                Assert.Equal(new[] { "10000002", "10000004" }, cards.Select(card => card.Id));
                Assert.Equal(2, TestProgram.Grid(TestProgram.Field<UCDataGridView>(form, "CardDataGrid")).Rows.Count);
                Assert.Contains(server.Cards, card => card.Id == "10000003");
            }
        }

        [Fact]
        public void TheMainWindowAsksForAClassCheckedRowsAndAWriterFirst()
        {
            // An empty writer type makes the last step fail with 未设置设备类型.
            TestProgram.StartWithBackEnd("");
            using (var form = OpenMainWindow())
            {
                // Searching with no class chosen is refused before anything is sent.
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "FindBtn"));
                Assert.Equal(new[] { "卡类别不允许为空" }, TestProgram.TakeTips());

                Query(form);
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "BatchMakeCardBtn"));
                Assert.Equal(new[] { "请选择需要制卡的卡号" }, TestProgram.TakeTips());

                CheckRows(form, 0);
                TestProgram.Click(TestProgram.Field<UCBtnExt>(form, "BatchMakeCardBtn"));
                Assert.Equal(new[] { "未设置设备类型" }, TestProgram.TakeTips());
            }
        }
    }
}
