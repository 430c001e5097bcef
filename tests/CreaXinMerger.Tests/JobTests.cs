/*
 * Tests for the merger form, which drive its private handlers and static steps through reflection
 * and read the shared Config tables. Image builds a synthetic cartridge with a menu table at its
 * end; Load and Merge repeat the load and create steps without file dialogs. Tests that rely on
 * earlier Config contents call Reset first. Where a handler opens modal windows, a WinForms Timer
 * closes them, since the dialog's message loop keeps firing its Tick events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using creaxin_merger;
using Xunit;

// The program keeps its state in the static class Config, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CreaXinMerger.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Size of the menu table area at the end of each image; every table offset below is
        /// counted from size - Table.
        /// </summary>
        const int Table = 4096;

        // An image as analyseROM reads it: the bytes seed + 7 * offset, then for each entry its
        // end address (low byte, 128 + high byte in the bank, bank), icon and 32-byte name in
        // the last 4 kB, the count at size - 7 and the signature in the last 6 bytes.
        static byte[] Image(int size, byte seed, params int[] ends)
        {
            var rom = new byte[size];
            for (int k = 0; k < size; k++)
                rom[k] = (byte)(seed + 7 * k);
            // Worked example for end 17168: low byte 17168 % 256 = 16, high byte 128 + 67 % 32 =
            // 131, bank 17168 / 8192 = 2, and 2 * 8192 + 3 * 256 + 16 gives back 17168.
            int t = size - Table;
            for (int i = 0; i < ends.Length; i++)
            {
                rom[t + 4016 + i] = (byte)(ends[i] % 0x100);
                rom[t + 4041 + i] = (byte)(128 + ends[i] / 0x100 % 0x20);
                rom[t + 3991 + i] = (byte)(ends[i] / 0x2000);
                // The icon bytes are seed + i, so Create can be checked to keep each image's icons
                // in entry order.
                rom[t + 4065 + i] = (byte)(seed + i);
            }
            // The count byte is written after the fill, so it overrides the seed + 7 * k pattern
            // there; the names keep that pattern.
            rom[size - 7] = (byte)ends.Length;
            new byte[] { 0x33, 0xbb, 0x00, 0x04, 0x32, 0xbb }.CopyTo(rom, size - 6);
            return rom;
        }

        static object Call(object form, string name, params object[] args)
        {
            // The overload is chosen from the runtime types of args, so an int argument selects
            // the (int, int) checkXin1ROM and a byte[] selects the signature one. Pass null as
            // form for static methods.
            return typeof(creaxin_merger.CreaXinMerger).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance,
                null, args.Select(a => a.GetType()).ToArray(), null).Invoke(form, args);
        }

        static T Field<T>(object form, string name)
        {
            // Reads a private instance field of the form, such as a designer control, by name.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // LoadROM's own steps in its order, past the Open dialog.
        static bool Load(int slot, byte[] rom)
        {
            // The size check comes first; on a rejected size nothing is copied into
            // Config.creaxin.
            if (!(bool)Call(null, "checkXin1ROM", slot, rom.Length))
                return false;
            for (int i = 0; i < rom.Length; i++)
                Config.creaxin[slot, i] = rom[i];
            bool signature = (bool)Call(null, "checkXin1ROM", rom.Skip(rom.Length - 6).ToArray());
            // The non-short-circuit & runs analyseROM and LiczAdres even when the signature check
            // failed, so the slot's tables are filled either way.
            return (bool)Call(null, "analyseROM", slot) & (bool)Call(null, "LiczAdres", slot) & signature;
        }

        // The steps of bMerge_Click before its Save dialog.
        static bool Merge(int size)
        {
            // Index 8 of ROM_SIZE holds the size of the merged image rather than of a loaded slot.
            Config.ROM_SIZE[8] = size;
            creaxin_merger.CreaXinMerger.clear_flash_data();
            creaxin_merger.CreaXinMerger.Copy_CreaXin();
            creaxin_merger.CreaXinMerger.clear_creaxin_data();
            // The true or false from BuildFLASH is what the tests check to see whether every entry
            // fitted.
            return creaxin_merger.CreaXinMerger.BuildFLASH(0);
        }

        static void Reset()
        {
            for (int slot = 0; slot < 8; slot++)
                creaxin_merger.CreaXinMerger.CleanROMTables(slot);
            // ROM_Count is not reset by CleanROMTables, so it is set here; tests that load slots
            // set it by hand afterwards.
            Config.ROM_Count = 0;
        }

        [Fact]
        public void Start_shows_eight_empty_slots_and_the_buttons()
        {
            using (var form = new creaxin_merger.CreaXinMerger())
            {
                Assert.Equal("Switchable XEGS Files Merger", form.Text);
                for (int n = 1; n <= 8; n++)
                    Assert.Equal(n + ".", Field<Label>(form, "lCreaXinRom" + n).Text.Trim());
                Assert.True(Field<Button>(form, "bAddROM").Enabled);
                Assert.False(Field<Button>(form, "bDelROM").Enabled);
                Assert.False(Field<Button>(form, "bMerge").Enabled);
                Assert.True(Field<RadioButton>(form, "rb256kb").Checked);
            }
        }

        [Fact]
        public void AddROM_reads_the_menu_names_addresses_and_program_sizes()
        {
            Reset();
            // Ends 5000 and 17168 give program sizes 5000 and 17168 - 5000 = 12168, each size
            // measured from the previous entry's end.
            var rom = Image(32768, 1, 5000, 17168);
            Assert.True(Load(0, rom));
            Assert.Equal(2, Config.creaxin_menu_count[0]);
            Assert.Equal(new[] { 5000, 17168 }, new[] { Config.real_addres[0, 0], Config.real_addres[0, 1] });
            Assert.Equal(new[] { 5000, 12168 }, new[] { Config.programy_rozmiar[0, 0], Config.programy_rozmiar[0, 1] });
            for (int j = 0; j < 32; j++)
                Assert.Equal(rom[32768 - Table + 3222 + 32 + j], Config.creaxin_menu[0, 1, j]);
        }

        [Fact]
        public void AddROM_refuses_another_size_and_a_wrong_signature()
        {
            Reset();
            // 40000 bytes is turned down by the size check before anything is copied.
            Assert.False(Load(0, new byte[40000]));
            var rom = Image(65536, 1, 5000);
            rom[65535] = 0xbc;
            Assert.False(Load(0, rom));
            // A count byte of 30, with the signature byte still changed, must also be turned down.
            rom[65536 - 7] = 30;
            Assert.False(Load(0, rom));
        }

        [Fact]
        public void RemoveROM_clears_the_last_image_and_turns_the_buttons_off_when_none_is_left()
        {
            Reset();
            using (var form = new creaxin_merger.CreaXinMerger())
            {
                Load(0, Image(32768, 1, 5000));
                Load(1, Image(32768, 2, 3000));
                // Load does not raise ROM_Count or touch the form, so count, label and button
                // states are set as if both images had been added.
                Config.ROM_Count = 2;
                Field<Label>(form, "lCreaXinRom2").Text = "2. second.rom";
                Field<Button>(form, "bAddROM").Enabled = false;
                Field<Button>(form, "bDelROM").Enabled = true;
                Field<Button>(form, "bMerge").Enabled = true;

                // The first removal clears only the last slot, 1; slot 0 keeps its single entry
                // and Create stays enabled.
                Call(form, "bDelROM_Click", form, EventArgs.Empty);
                Assert.Equal(1, Config.ROM_Count);
                Assert.Equal(0, Config.creaxin_menu_count[1]);
                Assert.Equal(0, Config.real_addres[1, 0]);
                Assert.Equal(0, Config.creaxin[1, 1]);
                Assert.Equal(1, Config.creaxin_menu_count[0]);
                Assert.Equal("2. ", Field<Label>(form, "lCreaXinRom2").Text);
                Assert.True(Field<Button>(form, "bAddROM").Enabled);
                Assert.True(Field<Button>(form, "bMerge").Enabled);

                // Removing the remaining image leaves none, so the Remove and Create buttons are
                // turned off.
                Call(form, "bDelROM_Click", form, EventArgs.Empty);
                Assert.Equal(0, Config.ROM_Count);
                Assert.False(Field<Button>(form, "bDelROM").Enabled);
                Assert.False(Field<Button>(form, "bMerge").Enabled);
            }
        }

        [Fact]
        public void FlashSize_buttons_set_the_merged_image_size()
        {
            // Zeroing the size first shows that the constructor itself sets the 256 kB default.
            Config.ROM_SIZE[8] = 0;
            using (var form = new creaxin_merger.CreaXinMerger())
            {
                Assert.Equal(256 * 1024, Config.ROM_SIZE[8]);
                // 256 is checked last so the default is restored for later tests.
                foreach (var kb in new[] { 128, 512, 1024, 256 })
                {
                    Field<RadioButton>(form, "rb" + kb + "kb").Checked = true;
                    Assert.Equal(kb * 1024, Config.ROM_SIZE[8]);
                }
            }
        }

        [Fact]
        public void Create_puts_the_programs_back_to_back_and_rewrites_the_menu_table()
        {
            Reset();
            int size = 128 * 1024, t = size - Table;
            // Programs of 5000, 4000 and 3000 bytes end at 5000, 9000 and 12000 in the merged
            // image, giving banks 0, 1, 1, high bytes 147, 131, 142 and low bytes 136, 40, 224.
            var first = Image(32768, 1, 5000, 9000);
            var second = Image(65536, 100, 3000);
            Load(0, first);
            Load(1, second);
            Config.ROM_Count = 2;

            Assert.True(Merge(size));
            Assert.Equal(first.Take(9000), Config.merg.Take(9000));
            Assert.Equal(second.Take(3000), Config.merg.Skip(9000).Take(3000));
            // Past the last program the merged image keeps the zeros left by clear_flash_data.
            Assert.Equal(0, Config.merg[12000]);
            Assert.Equal(new byte[] { 0, 1, 1, 0 }, Config.merg.Skip(t + 3991).Take(4));
            Assert.Equal(new byte[] { 147, 131, 142, 0 }, Config.merg.Skip(t + 4041).Take(4));
            Assert.Equal(new byte[] { 136, 40, 224, 0 }, Config.merg.Skip(t + 4016).Take(4));
            Assert.Equal(new byte[] { 1, 2, 100 }, Config.merg.Skip(t + 4065).Take(3));
            var names = new[] { first.Skip(32768 - Table + 3222), first.Skip(32768 - Table + 3254), second.Skip(65536 - Table + 3222) };
            for (int k = 0; k < 3; k++)
            {
                // Each copied name gets its first byte rewritten to 33 + its position, and its
                // other 31 bytes are kept.
                Assert.Equal(33 + k, Config.merg[t + 3222 + 32 * k]);
                Assert.Equal(names[k].Skip(1).Take(31), Config.merg.Skip(t + 3223 + 32 * k).Take(31));
            }
            Assert.Equal(new byte[32], Config.merg.Skip(t + 3222 + 96).Take(32));
            Assert.Equal(3, Config.merg[size - 7]);
            // Compared from the first image only; the stretch before the menu table and the
            // signature in the last 6 bytes are taken from slot 0.
            Assert.Equal(first.Skip(32768 - 1664).Take(3222 - 0x980), Config.merg.Skip(size - 1664).Take(3222 - 0x980));
            Assert.Equal(first.Skip(32768 - 6), Config.merg.Skip(size - 6).Take(6));
        }

        [Fact]
        public void Create_leaves_out_programs_past_the_front_end_or_past_24_entries()
        {
            int size = 128 * 1024;
            Reset();
            var second = Image(32768, 2, 4000, 5000);
            // The 126000-byte program of slot 0 nearly fills the 128 kB image, so the second
            // image's 4000-byte program is left out, while its 1000-byte program still fits and is
            // placed at 126000, giving a count of 2.
            Load(0, Image(131072, 1, 126000));
            Load(1, second);
            Config.ROM_Count = 2;
            Assert.False(Merge(size));
            Assert.Equal(2, Config.merg[size - 7]);
            Assert.Equal(second.Skip(4000).Take(1000), Config.merg.Skip(126000).Take(1000));
            // Create warns of what is left out before its Save dialog, here cancelled.
            using (var form = new creaxin_merger.CreaXinMerger())
            {
                Config.ROM_SIZE[8] = size;
                Config.ROM_Count = 2;
                var shown = new List<string>();
                // bMerge_Click blocks in modal dialogs; each tick closes every open form other
                // than the main one and records its type.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        shown.Add(dialog.GetType().Name);
                        dialog.Close();
                    }
                };
                timer.Start();
                Call(form, "bMerge_Click", form, EventArgs.Empty);
                timer.Stop();
                // Exactly two windows were closed, the first of them a message box.
                Assert.Equal(2, shown.Count);
                Assert.Equal("MessageBoxForm", shown[0]);
            }

            Reset();
            // Slot 0 already fills 24 entries, so the one entry of slot 1 is dropped and nothing
            // is written at 2400, where it would have started.
            Load(0, Image(32768, 1, Enumerable.Range(1, 24).Select(i => 100 * i).ToArray()));
            Load(1, Image(32768, 2, 100));
            Config.ROM_Count = 2;
            Assert.False(Merge(size));
            Assert.Equal(24, Config.merg[size - 7]);
            Assert.Equal(0, Config.merg[2400]);
        }

        [Fact]
        public void About_opens_with_the_name_and_version_and_OK_closes_it()
        {
            using (var form = new creaxin_merger.CreaXinMerger())
            {
                string shown = null;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var about = Application.OpenForms.OfType<AboutBox1>().FirstOrDefault();
                    if (about == null)
                        return;
                    // The timer is stopped before the click so the handler does not run again
                    // after the box closes.
                    timer.Stop();
                    shown = string.Join("\n", about.Controls.Cast<Control>().Select(c => c.Text));
                    ((Button)about.AcceptButton).PerformClick();
                };
                timer.Start();
                // Returns only after OK closes the modal About box, so the text captured by the
                // timer is ready to check.
                Call(form, "bAbout_Click", form, EventArgs.Empty);
                var program = typeof(AboutBox1).Assembly;
                Assert.Contains(program.GetCustomAttribute<AssemblyProductAttribute>().Product, shown);
                Assert.Contains(program.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, shown);
                Assert.Empty(Application.OpenForms.OfType<AboutBox1>());
            }
        }
    }
}
