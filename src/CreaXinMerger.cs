using System;
using System.Windows.Forms;
using System.IO;

namespace creaxin_merger
{
    /*
     * XEGS ROM Merger
     *
     */
    public partial class CreaXinMerger : Form
    {
        public CreaXinMerger()
        {
            InitializeComponent();
            Config.ROM_Count = 0;
            // Slot 8 of every per-image table holds the merged flash image, and slots 0 to 7 hold
            // the source images. The 256 kB default matches the radio button that starts checked.
            Config.ROM_SIZE[8] = 256 * 1024;
        }

        private void CreaXinMerger_Load(object sender, EventArgs e)
        {

        }

        private void bAddROM_Click(object sender, EventArgs e)
        {
            // LoadROM fills slot ROM_Count. The count advances only on success, so a failed load
            // is overwritten by the next attempt.
            if (LoadROM(Config.ROM_Count))
            {
                FillList(true, Config.ROM_Count);
                bDelROM.Enabled = true;
                bMerge.Enabled = true;
                Config.ROM_Count++;
                // After the eighth image (slots 0 to 7), no further slots exist in creaxin.
                if (Config.ROM_Count > 7)
                    bAddROM.Enabled = false;
            }
            else
                MessageBox.Show("ERROR: Can not load this file");
        }

        /*
        Load ROM and LIst of ROM and return TURE or FASLE
        */        
        private bool LoadROM(int IMGnr)
        {
            bool bRom = true;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "CreaXin1 ROM (.ROM)|*.rom";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                int length = (int)fs.Length;

                /*
                Check if it is CreaXin ROM - return TURE or FALSE
                rozmiar = 32768 lub 65536 lub 131072
                */
                if (checkXin1ROM(IMGnr, length))
                {
                    BinaryReader r = new BinaryReader(fs);
                    // Load into array
                    for (int i = 0; i < length; i++)
                        Config.creaxin[IMGnr, i] = r.ReadByte();

                    /*
                    Check last 6 bytes for: 33 BB 00 04 32 BB - must be after LOAD into array
                    return TURE or FALSE
                    */
                    byte[] last_byte = { Config.creaxin[IMGnr, length - 6], Config.creaxin[IMGnr, length - 5], Config.creaxin[IMGnr, length - 4], Config.creaxin[IMGnr, length - 3], Config.creaxin[IMGnr, length - 2], Config.creaxin[IMGnr, length - 1] };
                    // The signature is compared against the array copy, so it can only be checked
                    // after loading.
                    if (!checkXin1ROM(last_byte))
                        bRom = false;
                    // check SIGNATURE
                    if (!analyseROM(IMGnr))
                        bRom = false;
                    // Calculate REAL ADDRESS + menu program size
                    if (!LiczAdres(IMGnr))
                        bRom = false;
                }
                else
                    bRom = false;
                fs.Close();
            }
            else
            {
                bRom = false;
            }

            // FillList shows sFileName, so it is set only when the whole load succeeded.
            if (bRom)
                Config.sFileName = openFileDialog1.FileName;
            return bRom;
        }

        /*
        Check if this file is Switchable XEGS ROM
        len = 131072 or 65536 or 32768
        */
        private static bool checkXin1ROM(int ROMnr, int len)
        {
            bool bRom = true;

            // check available file size (Switchable XEGS)
            if (len == 32768 || len == 65536 || len == 131072)
            {
                bRom = true;
                Config.ROM_SIZE[ROMnr] = len;
            }
            else
                bRom = false;
            return bRom;
        }

        /*
        Check signature Switchable XEGS
        */
        private static bool checkXin1ROM(byte[] lastbytes)
        {
            bool bRom = true;
            byte[] xegs_signature = { 0x33, 0xbb, 0x00, 0x04, 0x32, 0xbb };

            for (int i = 0; i < 6; i++)
                if (lastbytes[i] != xegs_signature[i]) bRom = false;
            return bRom;
        }

        /*
        Read table of program (menu) parameters
        */
        private static bool analyseROM(int ROMnr)
        {
            // CreaXin
            int count = Config.creaxin[ROMnr, Config.ROM_SIZE[ROMnr] - 0x1000 + 4089];
            // The tables hold 24 entries (the CreaXin1 menu limit), so a larger count is no menu.
            if (count > 24)
                return false;
            Config.creaxin_menu_count[ROMnr] = count;
            for (int i = 0; i < count; i++)
            {
                Config.creaxin_array[ROMnr, i, 0] = Config.creaxin[ROMnr, Config.ROM_SIZE[ROMnr] - 0x1000 + 4016 + i];
                Config.creaxin_array[ROMnr, i, 1] = Config.creaxin[ROMnr, Config.ROM_SIZE[ROMnr] - 0x1000 + 4041 + i];
                Config.creaxin_array[ROMnr, i, 2] = Config.creaxin[ROMnr, Config.ROM_SIZE[ROMnr] - 0x1000 + 3991 + i];
                Config.creaxin_array[ROMnr, i, 3] = Config.creaxin[ROMnr, Config.ROM_SIZE[ROMnr] - 0x1000 + 4065 + i];
                for (int j = 0; j < 32; j++)
                    Config.creaxin_menu[ROMnr, i, j] = Config.creaxin[ROMnr, i * 32 + Config.ROM_SIZE[ROMnr] - 0x1000 + 78 + 3144 + j];
            }
            return true;
        }

        /* 
        liczy adres rzeczywisty => tablica real_addres
        oraz rozmar ROM od poczatku banku - do nastepnego programu (exe)
        => tablica programy_rozmiar
        */
        private static bool LiczAdres(int ROMnr)
        {

            int real_add = 0;
            int real_add_temp = 0;

            int numerstrony;
            int offset;
            int brutto;

            for (int i = 0; i < Config.creaxin_menu_count[ROMnr]; i++)
            {
                // liczy adres rzeczywisty na podstawie tablicy
                numerstrony = Config.creaxin_array[ROMnr, i, 2];
                offset = Config.creaxin_array[ROMnr, i, 1] - 128;
                brutto = Config.creaxin_array[ROMnr, i, 0];
                // The address is page * 8 kB + (column 1 - 128) * 256 + low byte. For example,
                // page 2, column 1 = 0x83 and low 0x10 give 16384 + 768 + 16 = 17168.
                real_add = numerstrony * 0x2000 + offset * 0x100 + brutto;

                // adres rzeczywisty
                Config.real_addres[ROMnr, i] = real_add;
                // odleglosc od poczatku poprzedniego programu do nastepnego programu
                Config.programy_rozmiar[ROMnr, i] = real_add - real_add_temp;

                real_add_temp = real_add;
            }
            return true;
        }

        // Wyswietla nazwe pliku ROM do utworzenia
        private bool FillList(bool bFill, int ROMnr)
        {
            string SourceList = "";
            SourceList = (1 + ROMnr).ToString("D") + ". ";
            if (bFill)
                SourceList = SourceList + Config.sFileName;

            switch (ROMnr)
            {
                case 0:
                    lCreaXinRom1.Text = SourceList;
                    break;
                case 1:
                    lCreaXinRom2.Text = SourceList;
                    break;
                case 2:
                    lCreaXinRom3.Text = SourceList;
                    break;
                case 3:
                    lCreaXinRom4.Text = SourceList;
                    break;
                case 4:
                    lCreaXinRom5.Text = SourceList;
                    break;
                case 5:
                    lCreaXinRom6.Text = SourceList;
                    break;
                case 6:
                    lCreaXinRom7.Text = SourceList;
                    break;
                case 7:
                    lCreaXinRom8.Text = SourceList;
                    break;
            }
            return true;
        }

        // remove ROM from the list
        private void bDelROM_Click(object sender, EventArgs e)
        {
            if (!bAddROM.Enabled)
                bAddROM.Enabled = true;
            // ROM_Count is the next free slot, so it is decremented first to reach the last loaded
            // image. Only the last image can be removed.
            Config.ROM_Count--;
            CleanROMTables(Config.ROM_Count);
            FillList(false, Config.ROM_Count);
            if (Config.ROM_Count < 1)
            {
                bDelROM.Enabled = false;
                bMerge.Enabled = false;
            }
        }

        // REMOVE: clear all arrays
        public static void CleanROMTables(int ROMnr)
        {
            for (int i = 0; i < 0x20000; ++i)
                Config.creaxin[ROMnr, i] = 0;
            // 24 matches the menu entry limit used for every table.
            for (int i = 0; i < 24; ++i)
            {
                for (int j = 0; j < 4; ++j)
                    Config.creaxin_array[ROMnr, i, j] = 0;
                Config.real_addres[ROMnr, i] = 0;
                Config.programy_rozmiar[ROMnr, i] = 0;
                for (int j = 0; j < 32; ++j)
                    Config.creaxin_menu[ROMnr, i, j] = 0;
            }
            Config.creaxin_menu_count[ROMnr] = 0;
        }

        // MERGE: create Switchable XEGS file
        private void bMerge_Click(object sender, EventArgs e)
        {
            clear_flash_data();
            Copy_CreaXin();
            clear_creaxin_data();
            if (!BuildFLASH(0))
                MessageBox.Show("WARNING: Not all programs fit into the FLASH or the Menu (24 items), the rest is left out");
            SaveFLASH();
        }

        // MERGE: clear FLASH merg array
        public static bool clear_flash_data()
        {
            // The whole 1 MB buffer is cleared, not only the chosen size, so a smaller build after
            // a larger one carries no old bytes.
            for (int i = 0; i < 0x100000; ++i)
                Config.merg[i] = 0;
            for (int j = 0; j < 24; ++j)
            {
                Config.programy_rozmiar[8, j] = 0;
                for (int i = 0; i < 32; ++i)
                    Config.creaxin_menu[8, j, i] = 0;
                Config.real_addres[8, j] = 0;
                for (int i = 0; i < 4; ++i)
                    Config.creaxin_array[8, j, i] = 0;
            }
            Config.creaxin_menu_count[8] = 0;
            return true;
        }

        // MERGE: Copy table of CreaXin1 to FLASH
        public static bool Copy_CreaXin()
        {
            for (int i = 0x0980; i < 4096; ++i)
                Config.merg[Config.ROM_SIZE[8] - 0x1000 + i] = Config.creaxin[0, Config.ROM_SIZE[0] - 0x1000 + i];
            return true;
        }

        /*
        Clear CreaXin1 data
        */
        public static bool clear_creaxin_data()
        {
            for (int i = 0; i < 24; ++i)
            {
                // RAM_JUMP
                Config.merg[Config.ROM_SIZE[8] - 0x0100 + 151 + i] = 0;
                Config.merg[Config.ROM_SIZE[8] - 0x0100 + 201 + i] = 0;
                Config.merg[Config.ROM_SIZE[8] - 0x0100 + 176 + i] = 0;
                // remove program name
                for (int j = 0; j < 32; ++j)
                    Config.merg[Config.ROM_SIZE[8] - 0x1000 + 3144 + 78 + i * 32 + j] = 0;
            }
            // ROM_SIZE - 7 is the program count byte, the same byte analyseROM reads at offset
            // 4089.
            Config.merg[Config.ROM_SIZE[8] - 7] = 0;
            return true;
        }

        /*
        Build InFlashXEX ROM
        */
        public static bool BuildFLASH(int ROMnr)
        {
            int FLASHsize = 0;
            bool bOK = true;
            for (int c = 0; c < Config.ROM_Count; ++c) // ile romow
            {
                for (int i = 0; i < Config.creaxin_menu_count[c]; ++i) // ile programow w ROM
                {
                    // Nie przekraczamy max rozmiaru menu => 24 wpisy
                    // Nie przekraczamy max rozmiaru FLASH ROM
                    if (Config.creaxin_menu_count[8] < 24 && FLASHsize + Config.programy_rozmiar[c, i] < Config.ROM_SIZE[8] - 1664)
                    {
                        // Liczymy FLASH size
                        if (i > 0)
                        {
                            for (int j = 0; j < Config.programy_rozmiar[c, i]; ++j)
                                Config.merg[FLASHsize + j] = Config.creaxin[c, Config.real_addres[c, i - 1] + j];
                        }
                        else // pierwszy program w ROM
                        {
                            // The first program of an image starts at byte 0 of that image, so its
                            // size equals its own table address.
                            for (int j = 0; j < Config.programy_rozmiar[c, i]; ++j)
                                Config.merg[FLASHsize + j] = Config.creaxin[c, j];
                        }

                        FLASHsize += Config.programy_rozmiar[c, i];
                        Config.programy_rozmiar[8, Config.creaxin_menu_count[8]] = Config.programy_rozmiar[c, i];

                        // Liczy real_addres
                        byte[] addr = program_byte_address(FLASHsize);

                        // wagoniki i run
                        int tmp = Config.ROM_SIZE[8] - 0x0100 + Config.creaxin_menu_count[8];
                        Config.merg[tmp + 151] = addr[0]; // wagonik run
                        Config.merg[tmp + 201] = addr[1]; // wagonik
                        Config.merg[tmp + 176] = addr[2]; // wagonik
                        Config.merg[tmp + 225] = Config.creaxin_array[c, i, 3]; // ikonka

                        // osobna tablica do menu - w razie dalszej edycji 24 pozycji
                        for (int j = 0; j < 32; ++j)
                            Config.creaxin_menu[8, Config.creaxin_menu_count[8], j] = Config.creaxin_menu[c, i, j];

                        // Liczymy liczbe programow
                        Config.creaxin_menu_count[8] += 1;
                    }
                    else
                        bOK = false; // wykroczylismy poza front-end
                } // for prog_nr
            } // for ROMnr

            Save_menu();

            // wpisujemy liczbe programow w Front-end
            Config.merg[Config.ROM_SIZE[8] - 7] = (byte)Config.creaxin_menu_count[8];
            return bOK;
        }

        /*
        CreaXin - Save menu into file - Front-end
        */
        public static bool Save_menu()
        {
            for (int j = 0; j < Config.creaxin_menu_count[8]; ++j)
            {
                for (int i = 0; i < 32; ++i)
                    Config.merg[Config.ROM_SIZE[8] - 0x1000 + 3144 + 78 + j * 32 + i] = Config.creaxin_menu[8, j, i];
                for (int i = 0; i < 32; ++i)
                    Config.merg[Config.ROM_SIZE[8] - 0x1000 + 3144 + 78 + j * 32] = (byte)(33 + j);
            }
            return true;
        }

        /*
         Distributes the bank table
        */
        public static bool AddXEX(int ROMnr)
        {
            return true;
        }

        /*
        Calculate address bytes
        */
        public static byte[] program_byte_address(int real_address)
        {
            byte[] addr = new byte[3];

            byte tmp1 = 0;
            byte tmp2 = 0;
            byte tmp3 = 0;

            tmp1 = (byte)(real_address % 0x100);
            real_address /= 0x100;

            tmp2 = (byte)(real_address % 0x20);
            tmp2 += 128;
            tmp3 = (byte)(real_address / 0x20);

            addr[0] = tmp3;
            addr[1] = tmp2;
            addr[2] = tmp1;

            return addr;
        }

        // MENU: Save to the ROM file - Switchable XEGS
        public bool SaveFLASH()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Switchable XEGS ROM (.ROM)|*.rom";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    FileStream fs = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write);
                    BinaryWriter w = new BinaryWriter(fs);
                    // Exactly ROM_SIZE[8] bytes are written, the chosen flash size, even though
                    // merg is 1 MB.
                    for (int i = 0; i < Config.ROM_SIZE[8]; i++)
                        w.Write(Config.merg[i]);
                    MessageBox.Show("The file has been saved.");
                    fs.Close();
                }
            }
            return true;
        }

        // flash size - 256kB
        private void rb256kb_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both check and uncheck, so the size is set by whichever
            // button changes.
            Config.ROM_SIZE[8] = 256 * 1024;
        }

        // flash size - 128kB
        private void rb128kb_CheckedChanged(object sender, EventArgs e)
        {
            Config.ROM_SIZE[8] = 128 * 1024;
        }

        // flash size - 512 kB
        private void rb512kb_CheckedChanged(object sender, EventArgs e)
        {
            Config.ROM_SIZE[8] = 512 * 1024;
        }

        // flash size - 1024kB
        private void rb1024kb_CheckedChanged(object sender, EventArgs e)
        {
            Config.ROM_SIZE[8] = 1024 * 1024;
        }

        private void bAbout_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }

        private void lCreaXin_List_Click(object sender, EventArgs e)
        {

        }

        private void bHelp_Click(object sender, EventArgs e)
        {
            string msg = "This program can merge up to 8 CreaXin1 (ver 1.03) files.\n";
            msg += "http://tools.example/atari/forpc/creaxin1en.htm\n\n";

            msg += "You have to:\n";
            msg += "1. Create a XEGS ROM from the CreaXin1 (32,64 or 128kB)\n";
            msg += "2. Run XEGS ROM Merger and Add all CreaXin1 files to the list\n";
            msg += "3. Select the size of the merged file (FLASH SIZE)\n";
            msg += "4. Press [Create]\n";
            msg += "5. Check this file in e.g. Atari800 emulator (Switchable XEGS cartridge)\n\n";

            msg += "Limitations\n1. Up to 24 items in the Menu (CreaXin1 restriction)\n";
            msg += "2. Max size of a merged file: 1024kB (8196kbit) - Switchable XEGS Standard\n";
            msg += "3. Up to 8 source files\n\n";

            msg += "Good luck";
            MessageBox.Show(msg);
        }
    } // end class

    /*
     *
     * Storage
     * 
     */
    public static class Config
    {
        public static string sFileName = null;
        /** @brief number of ROM files to be merged wich we are going to merge */
        public static int ROM_Count = 0;
        /** @brief size of the original ROM image (max 1024kB) */
        public static int[] ROM_SIZE = new int[9];
        // ROM_SIZE[ROM_Count]
        /** @brief table of XEX */
        public static byte[,] creaxin = new byte[8, 131072];
        /** @brief table of xex parameters 24 x 4 bytes for every ROM image */
        public static byte[,,] creaxin_array = new byte[9, 24, 4];
        /** @brief table of xex parameters in the ROM merged ROM[8] */
        public static int[,] real_addres = new int[9, 24];
        /** @brief XEX size table of merged ROM */
        public static int[,] programy_rozmiar = new int[9, 24];
        /** @brief Merged ROM menu table */
        public static byte[,,] creaxin_menu = new byte[9, 24, 32];
        /** @brief Number of the XEX needed to fill the menu */
        public static int[] creaxin_menu_count = new int[9];

        /** @brief Merged ROM */
        public static byte[] merg = new byte[0x100000]; // 1048576
    }
}
