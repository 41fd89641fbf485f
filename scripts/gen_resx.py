#!/usr/bin/env python3
"""Writes the designer resource files (.resx) that the first commit's localizable screens read but that are
not in the repository. Each screen's InitializeComponent calls ComponentResourceManager.ApplyResources and
GetObject for keys whose values lived in the missing .resx; without a resource file every such screen throws
MissingManifestResourceException. For every key the code reads, this writes the plainest working value:
controls are laid out in rows inside their containers (labels, editors and buttons flow; grids, trees and
nested containers take a full row), captions come from the control names, value-type keys get defaults so
the code's casts hold, and images are left out (the code reads null, a blank placeholder).
Usage: scripts/gen_resx.py  (from the repository root; writes <project>/resx/<Namespace.Class>.resx)"""
import os, re, sys, html

SMALL = {
    'LabelControl': (130, 20), 'Label': (130, 20),
    'SimpleButton': (110, 28), 'Button': (110, 28), 'DropDownButton': (110, 28),
    'CheckEdit': (170, 22), 'CheckBox': (170, 22), 'RadioButton': (170, 22), 'ToggleSwitch': (170, 22),
    'MemoEdit': (250, 60), 'RichTextBox': (250, 60), 'ListBoxControl': (250, 80), 'CheckedListBoxControl': (250, 80),
    'ListBox': (250, 80), 'RadioGroup': (250, 30), 'PictureEdit': (100, 100), 'PictureBox': (100, 100),
    'ProgressBarControl': (250, 20), 'ProgressBar': (250, 20), 'MarqueeProgressBarControl': (250, 20),
    'HyperLinkEdit': (170, 22), 'TrackBarControl': (250, 40), 'ZoomTrackBarControl': (250, 40),
}
EDITOR = (170, 22)
EDITORS = {'TextEdit', 'ButtonEdit', 'SpinEdit', 'CalcEdit', 'ComboBoxEdit', 'LookUpEdit', 'DateEdit', 'TimeEdit',
           'ImageComboBoxEdit', 'TextBox', 'ComboBox', 'DateTimePicker', 'MaskedTextBox', 'GridLookUpEdit',
           'CheckedComboBoxEdit', 'PopupContainerEdit', 'MRUEdit', 'ColorEdit', 'NumericUpDown', 'FontEdit', 'MemoEdit',
           'RichTextBox'}
BIG = {'GridControl': 250, 'TreeList': 260, 'ChartControl': 260, 'DataGridView': 250, 'ListView': 250,
       'WebBrowser': 300, 'ElementHost': 200, 'TreeView': 250, 'VGridControl': 250, 'PivotGridControl': 250,
       'SchedulerControl': 250, 'PrintControl': 300, 'DocumentViewer': 300, 'RichEditControl': 250}
CONTAINERS = {'GroupControl', 'PanelControl', 'GroupBox', 'Panel', 'XtraTabPage', 'TabPage', 'XtraScrollableControl',
              'FlowLayoutPanel', 'TableLayoutPanel', 'SplitContainerControl', 'SplitContainer', 'XtraTabControl',
              'TabControl', 'SplitGroupPanel', 'SplitterPanel', 'UserControl', 'XtraUserControl', 'LayoutControl',
              'DockPanel', 'ControlContainer', 'NavBarGroupControlContainer'}
TEXTED = {'LabelControl', 'Label', 'SimpleButton', 'Button', 'DropDownButton', 'GroupControl', 'GroupBox',
          'XtraTabPage', 'TabPage', 'CheckBox', 'RadioButton', 'ToolStripMenuItem', 'ToolStripButton', 'LinkLabel',
          'ToolStripLabel', 'DockPanel'}
PREFIXES = ['labelControl', 'simpleButton', 'spBtn', 'smp', 'comboBoxEdit', 'groupBox', 'dtp', 'groupControl', 'panelControl', 'checkEdit', 'textEdit', 'label', 'lbl',
            'lc', 'txt', 'tb', 'te', 'cmb', 'cbx', 'cbo', 'cb', 'lue', 'lkp', 'de', 'dt', 'se', 'ce', 'chk', 'ckb',
            'btn', 'rdg', 'sb', 'grp', 'gc', 'pnl', 'rg', 'me', 'grd', 'xtraTabPage', 'tabPage', 'tp', 'mnu', 'tsmi',
            'gridColumn', 'gridControl', 'toolStripMenuItem', 'txm', 'tsm', 'DGW', 'col', 'cmd', 'barButtonItem', 'bar',
            'dockPanel', 'group', 'grpc', 'cmblbl', 'dtt', 'tm', 'buttonEdit', 'ck', 'ch', 'frm']
# The control-type word a name may end with ("loadToolStripMenuItem").
SUFFIXES = ['ToolStripMenuItem', 'Buton']
# Words a handler's name says what it does with: a button is captioned with such a name.
VERBS = {'kaydet', 'sil', 'ekle', 'sec', 'iptal', 'kapat', 'getir', 'yazdir', 'temizle', 'guncelle', 'bagla', 'ara',
         'yeni', 'duzenle', 'tamam', 'oku', 'ac', 'gonder', 'rapor', 'onayla', 'listele', 'bul', 'cik', 'degistir',
         'hesapla', 'baslat', 'durdur', 'yukle', 'aktar', 'duzelt'}

# The resource manager's variable: "resources" as the designer names it, "componentResourceManager" in a decompiled one.
RM = r'(?:resources|componentResourceManager)'
# List items whose text the code reads (compares, parses or maps to a number), by class and resource key:
# FrmAdaPompaList.BtnPortTanim_Click compares the port type's text, btnBSil_TextChanged parses the digit shift
# ("Kaydırma Yok" is 0, else the number before the first space, the item's index); FrmTcpPortTanim tags a port
# by the interface type's index (0 "TANKter", 1 "ADApomp"); FrmKartOkuyucuTanim.btnKaydet maps the reader names
# to Tip 1..8; FrmYakitPanoTanimlari saves the speed (evh) as an int and the active item (evf) as text;
# FrmPompaSatislari.HareketTipiBul maps the movement names to their numbers; the points type (PuanTur) is stored as
# text, and FrmKartTuruTanim names its two types "Cocuk Kart" (index 0) and "Ebeveyn Kart" (1); FrmCariListe's range
# presets (cmbZamanAraligi_SelectedIndexChanged) go back a day, a week, two weeks, 1, 3 and 6 months, else the year.
# FrmSantiye stores the chosen km item as the card's KmHesaplama, which the pump reads by its number (1 asks the km,
# 2 the working hours: Teosis.PersonelKartTipKontrol).
PUAN_TUR = ['Cocuk Kart', 'Ebeveyn Kart']
ITEMS = {
    ('FrmPompaSatislari', 'cmbHareketTipi'): ['Satış', 'Kontör Ekliyor', 'Düzeltme', 'Görevlendirme'],
    ('FrmKartTuruTanim', 'comboBoxEdit1'): PUAN_TUR,
    ('FrmCariKart', 'CmbKartAlan7'): PUAN_TUR,
    ('FrmCariListe', 'cmbIslemleri'): ['Bugün', 'Son 1 Gün', 'Son 1 Hafta', 'Son 2 Hafta', 'Son 1 Ay', 'Son 3 Ay',
                                       'Son 6 Ay', 'Bu Yıl'],
    ('FrmAdaPompaList', 'CbPortTipi'): ['Seri Port', 'Tcp Port'],
    ('FrmAdaPompaList', 'CbAbuTip'): ['TANKter', 'ADApomp', 'Abu Tip 3'],
    ('FrmAdaPompaList', 'cbHaneleriKaydirma'): ['Kaydırma Yok'] + ['%d Hane' % i for i in range(1, 10)],
    ('FrmKartOkuyucuTanim', 'CbKartOkuyucuTip'): ['TOMS-ANKA', 'TOMS-RASKERD', 'TOMS-ELITE', 'DRAVIDOR-CWM', 'TOMS-MARM',
                                                  'BT-RFID', 'SCHLUMBERGER', 'AVTOMAT'],
    ('FrmSantiye', 'cmbKmHesabi'): ['1 Km', '2 Çalışma Saati'],
    ('FrmYakitPanoTanimlari', 'evh'): ['9600'],
    ('FrmYakitPanoTanimlari', 'evf'): ['Aktif', 'Pasif', 'Test'],
}

# Values the code shows it needs beyond the generic layout, by class and key. FrmCariHareket formats its amounts
# as currency and reads them back as numbers (CbUcretigiri_EditValueChanged, BtnDovizSeci_Click): numeric masks.
# The main form makes FrmCariKartlar's form AutoSize/GrowAndShrink, which Mono sizes from AutoSize children only.
# Screens taller or wider than the dialog their caller opens scroll. FrmDoviz's tabs are named after their images.
BOOL, INT = 'System.Boolean, mscorlib', 'System.Int32, mscorlib'
SIZE, POINT = 'System.Drawing.Size, System.Drawing', 'System.Drawing.Point, System.Drawing'
DOCK = 'System.Windows.Forms.DockStyle, System.Windows.Forms'
VALUES = {
    ('FrmCariHareket', 'cbtutar.Properties.Mask.EditMask'): (None, 'n2'),
    ('FrmCariHareket', 'cbtutar.Properties.Mask.MaskType'): (INT, '3'),
    ('FrmCariHareket', 'TxtDovizTutar.Properties.Mask.EditMask'): (None, 'n2'),
    ('FrmCariHareket', 'TxtDovizTutar.Properties.Mask.MaskType'): (INT, '3'),
    ('FrmCariKartlar', '$this.AutoSize'): (BOOL, 'True'),
    ('FrmCariKart', '$this.AutoScroll'): (BOOL, 'True'),
    ('FrmCariHareket', '$this.AutoScroll'): (BOOL, 'True'),
    ('FrmCariListe', '$this.AutoScroll'): (BOOL, 'True'),
    ('FrmDoviz', '$this.AutoScroll'): (BOOL, 'True'),
    ('FrmDoviz', 'xtraTabPage1.Text'): (None, 'Kayıtlı Kurlar'),
    ('FrmDoviz', 'xtraTabPage2.Text'): (None, 'Güncel Kurlar'),
    # FrmPompaSatislari's button2 prints the list, button1 fetches it (button2_Click, button1_Click).
    ('FrmPompaSatislari', 'button1.Text'): (None, 'Getir'),
    ('FrmPompaSatislari', 'button2.Text'): (None, 'Yazdır'),
    # FrmVeresiye.btnKaydet_Click reads the slip line's first column as the fuel's name (looked up in the fuel table).
    ('FrmVeresiye', 'DGWAra.HeaderText'): (None, 'Yakıt'),
    # frmFiyat and frmOnline name their controls in code the layout cannot read: docks, sizes and captions by hand.
    ('frmFiyat', '$this.ClientSize'): (SIZE, '640, 420'),
    ('frmFiyat', 'bbr.Dock'): (DOCK, 'Fill'),
    ('frmFiyat', 'bca.Dock'): (DOCK, 'Bottom'),
    ('frmFiyat', 'bca.Size'): (SIZE, '640, 50'),
    ('frmFiyat', 'bby.Dock'): (DOCK, 'Fill'),
    ('frmFiyat', 'bbs.Text'): (None, 'Fiyatlar'),
    ('frmFiyat', 'bbt.Text'): (None, 'Sayaçlar'),
    ('frmFiyat', 'bbu.Text'): (None, 'Kod'),
    ('frmFiyat', 'bbu.Location'): (POINT, '30, 5'),
    ('frmFiyat', 'bbv.Text'): (None, 'Yakıt'),
    ('frmFiyat', 'bbv.Location'): (POINT, '100, 5'),
    ('frmFiyat', 'bbw.Text'): (None, 'Birim Fiyat'),
    ('frmFiyat', 'bbw.Location'): (POINT, '340, 5'),
    ('frmFiyat', 'bbx.Text'): (None, 'Yeni Fiyat'),
    ('frmFiyat', 'bbx.Location'): (POINT, '470, 5'),
    ('frmFiyat', 'bck.Text'): (None, 'Panoya Gönder'),
    ('frmFiyat', 'bck.Location'): (POINT, '10, 15'),
    ('frmFiyat', 'bck.Size'): (SIZE, '150, 22'),
    ('frmFiyat', 'bcb.Text'): (None, 'Kapat'),
    ('frmFiyat', 'bcb.Location'): (POINT, '530, 4'),
    ('frmFiyat', 'bcb.Size'): (SIZE, '100, 40'),
    ('frmOnline', '$this.ClientSize'): (SIZE, '1024, 700'),
    ('frmOnline', 'cli.Dock'): (DOCK, 'Fill'),
    ('frmOnline', 'cly.Dock'): (DOCK, 'Fill'),
    ('frmOnline', 'cmf.Dock'): (DOCK, 'Bottom'),
    ('frmOnline', 'cll.Dock'): (DOCK, 'Top'),
    ('frmOnline', 'clj.Dock'): (DOCK, 'Top'),
    ('frmOnline', 'clk.Dock'): (DOCK, 'Fill'),
    ('frmOnline', 'clr.Dock'): (DOCK, 'Fill'),
    ('frmOnline', 'cls.Dock'): (DOCK, 'Fill'),
    ('frmOnline', 'cmf.Size'): (SIZE, '1024, 32'),
    ('frmOnline', 'cll.Size'): (SIZE, '252, 200'),
    ('frmOnline', 'clj.Size'): (SIZE, '252, 100'),
    ('FrmTankListesi', 'colID.Caption'): (None, 'ID'),
    ('FrmTankListesi', 'colKonum.Caption'): (None, 'Konum'),
    # The first-run screen opens in a 250 x 170 dialog (Parametre): name box, check box and button one under another.
    ('FrmYeniFirmaVeritabanı', '$this.ClientSize'): (SIZE, '240, 130'),
    ('FrmYeniFirmaVeritabanı', 'groupBox1.Location'): (POINT, '5, 5'),
    ('FrmYeniFirmaVeritabanı', 'groupBox1.Size'): (SIZE, '225, 115'),
    ('FrmYeniFirmaVeritabanı', 'label1.Location'): (POINT, '10, 24'),
    ('FrmYeniFirmaVeritabanı', 'label1.Size'): (SIZE, '70, 20'),
    ('FrmYeniFirmaVeritabanı', 'label1.Text'): (None, 'Firma Adı'),
    ('FrmYeniFirmaVeritabanı', 'txtBoxDB.Location'): (POINT, '85, 22'),
    ('FrmYeniFirmaVeritabanı', 'txtBoxDB.Size'): (SIZE, '130, 22'),
    ('FrmYeniFirmaVeritabanı', 'chkBoxOtom.Location'): (POINT, '10, 50'),
    ('FrmYeniFirmaVeritabanı', 'chkBoxOtom.Size'): (SIZE, '205, 22'),
    ('FrmYeniFirmaVeritabanı', 'KaydetButton.Location'): (POINT, '105, 78'),
    ('FrmYeniFirmaVeritabanı', 'KaydetButton.Text'): (None, 'Kaydet'),
}

# Blocks laid out before the others, so that a small dialog shows the editors above the list.
FIRST = {'FrmTcpPortTanim': ['GPort']}
# Controls whose size the code relies on: FrmCariKartlar_Load puts its 405 x 383 detail panel 317 pixels right of
# the tree's left edge.
# FrmVeresiye: the slip's lines are typed into dataGridView1, row by row, so it keeps room for a few rows.
SIZES = {('FrmCariKartlar', 'treeListCari'): (305, 383), ('FrmVeresiye', 'dataGridView1'): (758, 130)}
# Grid columns whose FieldName the designer left to the resources (the code reads their rows by position):
# FrmVardiyaMain hides column 0 (the id) and fills its editors from the Vardiya row.
FIELDS = {'FrmVardiyaMain': ['VardiyaID', 'VardiyaKodu', 'VardiyaAdi', 'BaslangicSaati', 'BitisSaati', 'VardiyaSiraNo']}

# The dialog (height, width) a screen that sizes its own dialog is laid out for: well inside a 1280 x 800 screen.
SCREEN = (640, 800)
BOOL_TRUE = ('AutoHeight', 'IgnoreMaskBlank', 'SaveLiteral', 'ShowPlaceHolders', 'Visible')
ENUM_DEFAULTS = {'AnchorStyles': 5, 'ImageLayout': 1, 'ErrorIconAlignment': 3}
VALUE_TYPES = {'bool', 'char', 'int', 'System.Drawing.Color', 'Color', 'System.Drawing.Size', 'Size',
               'System.Drawing.Point', 'Point', 'float', 'decimal'}


def humanize(name):
    """The words of a name without its control-type prefix or suffix. A two-letter prefix goes only where a word
    starts after it ("seNo", not "seriNo"), or in a name all in lower case ("cbtutar"); no prefix ends inside a word."""
    n, again = name.lstrip('_'), True
    while again:
        again = False
        for p in sorted(PREFIXES, key=len, reverse=True):
            if n.lower().startswith(p.lower()) and len(n) > len(p) and \
                    (len(p) > 2 or not n[len(p)].islower() or n.islower()) and \
                    not (len(p) == 2 and n[:2].isupper()) and \
                    (len(p) > 2 and n[:len(p)].isupper() and n[len(p)].islower() or  # "DGWtutar"
                     not (n[len(p) - 1].isupper() and n[len(p)].islower())) and \
                    (n == name.lstrip('_') or len(p) > 2 and n[0].isupper()):
                # "TEMPERATURE" has no "te" prefix, "GrpCari" no "grpc"; a prefix after a prefix ("barLblmusteri")
                # goes only where it starts with a capital and is longer than two letters
                n, again = n[len(p):], n[len(p):][:1].isupper()
                break
    for x in SUFFIXES:
        n = re.sub(x + r'(?=\d*$)', '', n)
    n = n.strip('_')
    if not n or n.isdigit():
        return ''
    n = re.sub(r'(?<=[a-zçğıöşü])(?=[A-ZÇĞİÖŞÜ0-9])|(?<=[A-Z])(?=[A-Z][a-z])', ' ', n.replace('_', ' '))
    return re.sub(r'\s+', ' ', n).strip()


LABELS = {'LabelControl', 'Label'}
BUTTONS = {'SimpleButton', 'Button', 'DropDownButton'}


def fold(text):
    """Text in small letters without the Turkish ones ("Kayıt güncellendi" is "kayit guncellendi")."""
    return text.translate(str.maketrans('çğıöşüÇĞİÖŞÜ', 'cgiosuCGIOSU')).lower()


def words(name):
    return [w for w in humanize(name).lower().split() if len(w) > 2 or w.isdigit()]


def match(label, editor):
    """How many words of a label's name the editor's name holds (a word or its start: "Bas" of "Baslangic"; a
    number itself)."""
    ew = words(editor)
    return sum(1 for w in words(label) if any(w == o or not w.isdigit() and not o.isdigit() and
                                              (w.startswith(o) or o.startswith(w)) for o in ew))


def text_width(text):
    return min(160, 7 * len(text) + 6)


def short(t):
    return t.split('.')[-1]


class Screen:
    def __init__(self, path, text, cls, ns, code=''):
        self.path, self.cls, self.ns = path, cls, ns
        m = re.search(r'void\s+InitializeComponent\s*\(\s*\)', text)
        body = text[m.end():] if m else text
        self.types = {n: t for n, t in re.findall(r'this\.(\w+)\s*=\s*new\s+([\w.]+)\s*\(', body)}
        self.applied = re.findall(RM + r'\.ApplyResources\(this(?:\.(\w+))?,\s*"([^"]+)"\)', body)
        self.objects = re.findall(r'\(([\w.]+)\)\s*\(?' + RM + r'\.GetObject\("([^"]+)"\)', body)
        self.objects += [('RadioGroupItem', k) for k in re.findall(r'RadioGroupItem\(' + RM + r'\.GetObject\("([^"]+)"\)', body)]
        self.strings = re.findall(RM + r'\.GetString\("([^"]+)"\)', body)
        # A control's resource key is its name, but for a decompiled designer's obfuscated ones ("evf").
        self.keys = {n: k for n, k in self.applied if n}
        self.explicit = set(re.findall(r'this\.(\w+)\.Location\s*=', body))
        # A docked panel whose size the designer fixes (DockPanel.OriginalSize): its content fits inside it.
        self.fixed = {n: (int(w), int(h)) for n, w, h in re.findall(
            r'this\.(\w+)\.OriginalSize\s*=\s*new\s+System\.Drawing\.Size\((\d+),\s*(\d+)\)', body)}
        self.docked = set(re.findall(r'this\.(\w+)\.Dock\s*=', body))
        # The handler a button's Click runs: its caption says what it does.
        self.clicks = dict(re.findall(r'this\.(\w+)\.Click\s*\+=\s*(?:new\s+[\w.]+\()?this\.(\w+)_Click\b', body))
        self.events, self.row_captions = {}, {}
        for c, h in re.findall(r'this\.(\w+)\.\w+\s*\+=\s*(?:new\s+[\w.]+\()?this\.(\w+)\b', body):
            self.events.setdefault(c, []).append(h)
        self.fields = dict(re.findall(r'this\.(\w+)\.FieldName\s*=\s*"([^"]*)"', body))
        self.children = {}
        self.parent = {}
        for par, sub, child in re.findall(r'this(?:\.(\w+))?(?:\.(Panel1|Panel2))?\.Controls\.Add\(this\.(\w+)\)', body):
            self.add(par or '$this', sub, child)
        for par, sub, lst in re.findall(r'this(?:\.(\w+))?(?:\.(Panel1|Panel2))?\.Controls\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}', body):
            for child in re.findall(r'this\.(\w+)', lst):
                self.add(par or '$this', sub, child)
        for par, lst in re.findall(r'this\.(\w+)\.TabPages\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}', body):
            for child in re.findall(r'this\.(\w+)', lst):
                self.add(par, '', child)
        for par, child in re.findall(r'this\.(\w+)\.TabPages\.Add\(this\.(\w+)\)', body):
            self.add(par, '', child)
        self.columns, self.view = {}, {}
        for view, lst in re.findall(r'this\.(\w+)\.Columns\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}', body):
            for i, col in enumerate(re.findall(r'this\.(\w+)', lst)):
                self.columns[col], self.view[col] = i, view
        self.values = {}
        self.owned = {}
        self.code = code
        # The record field each editor shows: "editor.Text = (...).Field.ToString()", also through an alias
        # ("Type alias => editor;").
        alias = dict(re.findall(r'\b(\w+)\s*=>\s*(\w+)\s*;', code))
        self.fills = {alias.get(e, e): f for e, f in re.findall(r'\b(\w+)\.Text\s*=\s*[^;]*?\)\)*\.(\w+)\.ToString\(\)', code)}
        # ... also a row's column ("editor.Text = row["Field"].ToString()"), a grid column's summary
        # ("editor.Text = view.Columns["Field"].SummaryText..."), and the flag a check box sets
        # ("if (box.Checked) { record.Field = true; ...").
        for e, f in re.findall(r'\b(\w+)\.Text\s*=\s*[^;]*?\["(\w+)"\]\.(?:ToString\(\)|SummaryText)', code) + \
                re.findall(r'if\s*\(\s*(\w+)\.Checked\s*\)\s*\{\s*\w+\.(\w+)\s*=\s*true\s*;', code):
            self.fills.setdefault(alias.get(e, e), f)
        # The code's other names for a control: aliases and fields set to it ("grpSecim = groupControl3;"), in chains.
        alias.update((a, c) for a, c in re.findall(r'\b(\w+)\s*=\s*(\w+)\s*;', code) if c in self.types and a not in self.types)
        self.names, real = {}, {}
        for a in alias:
            c = a
            for _ in range(3):
                c = alias.get(c, c)
            self.names.setdefault(c, [c]).append(a)
            real[a] = c
        self.real = real
        # A container the code places itself (its Left and Top) and shows and hides again lies over the screen while
        # shown: it starts hidden, takes no room in the rows, and fits inside the screen from where the code puts it,
        # inside the container the code disables as it shows it (the part it stands over), which comes first.
        self.overlays, self.rects = {}, {}
        for c in [c for c in self.types if self.kind(c) in CONTAINERS]:
            n = '(?:%s)' % '|'.join(self.names.get(c, [c]))
            at = [re.findall(r'\b%s\.%s\s*=\s*(\d+)\s*;' % (n, p), code) for p in ('Left', 'Top')]
            if all(at) and all(re.search(r'\b%s\.Visible\s*=\s*%s\s*;' % (n, v), code) for v in ('true', 'false')):
                shown = [code[code.rfind('void ', 0, m.start()):m.start()] for m in re.finditer(r'\b%s\.Visible\s*=\s*true' % n, code)]
                off = [real.get(d, d) for d in re.findall(r'\b(\w+)\.Enabled\s*=\s*false', ''.join(shown))]
                under = [d for d in off if d != c and self.kind(d) in CONTAINERS]
                self.overlays[c] = tuple(max(map(int, p)) for p in at) + (under[0] if under else None,)

    def add(self, par, sub, child):
        key = par + ('.' + sub if sub else '')
        if child in self.parent:
            return
        self.parent[child] = key
        self.children.setdefault(key, []).append(child)

    def kind(self, name):
        return short(self.types.get(name, ''))

    def size_of(self, name, width, height=None):
        k = self.kind(name)
        if (self.cls, name) in SIZES:
            return SIZES[self.cls, name]
        if name in self.fixed:
            w, h = self.fixed[name]
            self.layout(name, width - 20, h - 24)
            return (width, h)
        if name in self.children or k in CONTAINERS:
            return self.layout(name, width - 20, height) if k not in ('SplitContainerControl', 'SplitContainer') else self.split(name, width - 20)
        if k in BIG:
            return (width - 20, BIG[k])
        return SMALL.get(k, EDITOR if k in EDITORS else (170, 22) if k else (0, 0))

    def split(self, name, width):
        w1, h1 = self.layout(name + '.Panel1', width // 2 - 10)
        w2, h2 = self.layout(name + '.Panel2', width // 2 - 10)
        return (max(width, w1 + w2 + 10), max(h1, h2, 100))

    def layout(self, cont, width, height=None):
        kids = [c for c in self.children.get(cont, []) if c in self.types and c not in self.overlays]
        k = self.kind(cont)
        if k in ('XtraTabControl', 'TabControl'):
            w, h = width, 60
            for page in kids:
                pw, ph = self.layout(page, width - 10, height and height - 30)
                self.place(page, None, (pw, ph))
                w, h = max(w, pw + 10), max(h, ph + 30)
            return (w, h)
        top = 28 if k in ('GroupControl', 'GroupBox') else 10
        under = [o[2] for o in self.overlays.values()]
        blocks = sorted([c for c in kids if self.is_block(c)], key=lambda c: (c not in FIRST.get(self.cls, ()), c not in under))
        small = [c for c in kids if not self.is_block(c)]
        grid = self.numbered(small)
        gright = 0
        if grid:  # the numbered rows come first; the other small controls below them
            gright, top = self.place_numbered(grid, width, top)
            small = [c for c in small if c not in grid[3]]
        pairs, rest = self.units(small, width)
        split = min((width * f // 4 for f in (4, 3, 2)), key=lambda pw: self.region(pairs, rest, pw, width, top, False))
        right, bottom = self.region(pairs, rest, split, width, top, True)
        maxw, y = max(right, gright) + 10, bottom + 8 if pairs or rest else top
        sizes = {c: self.size_of(c, width) for c in blocks}
        excess = self.stack(blocks, sizes, width, y, False) + 4 - height if height and blocks else 0
        for c in sorted(blocks, key=lambda c: self.kind(c) not in BIG):  # too tall for the dialog: lists shrink first
            if excess <= 0:
                break
            w, h = sizes[c]
            nh = h if (self.cls, c) in SIZES else max(60, h - excess) if self.kind(c) in BIG else self.size_of(c, width, h - excess)[1]
            sizes[c] = (w, nh)
            excess = self.stack(blocks, sizes, width, y, False) + 4 - height
        y = self.stack(blocks, sizes, width, y, True)
        maxw = max([maxw] + [sizes[c][0] + 20 for c in blocks])
        w, h = max(maxw, 200), max(y + 4, 40)
        for o in [c for c in self.children.get(cont, []) if c in self.overlays]:
            left, top, under = self.overlays[o]
            ux, uy, uw, uh = self.rects.get(under, (0, 0, w - 10, h - 10))
            ow, oh = self.size_of(o, ux + uw - left + 10, uy + uh - top)
            self.place(o, (left, top), (min(ow, ux + uw - left), oh))
            self.values[self.keys.get(o, o) + '.Visible'] = (BOOL, 'False')
            h = max(h, top + oh + 10)
        return (w, h)

    def stack(self, blocks, sizes, width, y, place):
        """Blocks one under another, containers side by side where they fit; gives the bottom edge."""
        x, rowh = 10, 0
        for c in blocks:
            w, h = sizes[c]
            if x > 10 and (x + w > width + 10 or self.kind(c) in BIG):
                x, y, rowh = 10, y + rowh + 8, 0
            if place:
                self.place(c, (x, y), (w, h))
            x, rowh = x + w + 8, max(rowh, h)
            if self.kind(c) in BIG:
                x = width + 10
        return y + rowh + 8 if blocks else y

    def region(self, pairs, rest, split, width, top, place):
        """The labelled editors in rows up to split, the rest beside them where there is room, else below them;
        gives the right and bottom edges (the lowest bottom first)."""
        right, bottom = self.flow(pairs, 10, split, top, place)
        if pairs and rest and width - right - 16 >= 160:
            r2, b2 = self.flow(rest, right + 16, width, top, place)
            right, bottom = max(right, r2), max(bottom, b2)
        elif rest:
            r2, bottom = self.flow(rest, 10, width, bottom + 6 if pairs else top, place)
            right = max(right, r2)
        return (bottom, right) if not place else (right, bottom)

    def flow(self, units, left, width, top, place=True):
        """Places units in rows from (left, top) up to width; gives the right and bottom edges used."""
        x, y, rowh, right = left, top, 0, left
        for unit in units:
            above = unit[0][0] is None  # a label above its editor
            unit = unit[1:] if above else unit
            uw = max(w for _, (w, h) in unit) if above else sum(w for _, (w, h) in unit) + 6 * (len(unit) - 1)
            if x + uw > width and x > left:
                x, y, rowh = left, y + rowh + 6, 0
            if above:
                (l, (lw, lh)), (e, (ew, eh)) = unit
                if place:
                    self.place(l, (x, y), (lw, lh))
                    self.place(e, (x, y + lh), (ew, eh))
                x, rowh = x + uw + 6, max(rowh, lh + eh)
            for c, (w, h) in [] if above else unit:
                if place:
                    self.place(c, (x, y), (w, h))
                x += w + 6
                rowh = max(rowh, h)
            right, x = max(right, x - 6), x + 4
        return right, y + rowh

    def numbered(self, small):
        """Controls numbered as one row a number (the nozzle rows: LblT1 LblY1 CbYTuru1 CbTank1 TeTasit1 CeTTS1
        BtnTSil1): at least two series of editors and a series of labels, each of three numbers or more. Gives the
        columns (a series' controls by number; a label series whose letter starts one editor series' name stands before
        it and that series comes first, other label series lead the row, buttons go last), the numbers, the header
        label of each column (the label naming the series), and the controls taken."""
        series = {}
        for c in small:
            m = re.fullmatch(r'(.*?[A-Za-z])(\d)', c)
            if m:
                series.setdefault(m.group(1), {})[int(m.group(2))] = c
        series = {st: d for st, d in series.items() if len(d) >= 3}
        # The rows as the code numbers them: a control put at index i of an array ("LblTDizi[0] = LblT5;") is on row
        # i + 1 (FrmAdaPompaList_Load maps the fives to the first nozzle, and BtnTSil1 too).
        slot = {c: int(i) for i, c in re.findall(r'\w+\[(\d+)\]\s*=\s*(\w+)\s*;', self.code)}
        for st, d in series.items():
            if all(c in slot for c in d.values()):
                series[st] = {slot[c] + 1: c for c in d.values()}
        kinds = {st: self.kind(next(iter(d.values()))) for st, d in series.items()}
        labels = [st for st in series if kinds[st] in LABELS]
        eds = [st for st in series if kinds[st] not in LABELS | BUTTONS]
        if len([st for st in eds if kinds[st] in EDITORS]) < 2 or not labels:
            return None
        before = {}
        for l in labels:
            starts = [e for e in eds if humanize(e).lower().startswith(humanize(l).lower())]
            if len(starts) == 1:
                before[starts[0]] = l
        # the labelled series first, the others as the designer made them (the reverse of the order they are added in)
        eds.sort(key=lambda st: (st not in before, -min(small.index(c) for c in series[st].values())))
        cols = [l for l in labels if l not in before.values()]
        for e in eds:
            cols += [before[e], e] if e in before else [e]
        cols += [st for st in series if kinds[st] in BUTTONS]
        numbers = sorted(set().union(*[series[st].keys() for st in cols]))
        taken = {c for st in cols for c in series[st].values()}
        heads = {}
        for l in [c for c in small if self.kind(c) in LABELS and c not in taken]:
            score = {st: match(l, st) for st in eds}
            best = max(score.values(), default=0)
            top = [st for st in eds if score[st] == best]
            if best and len(top) == 1 and top[0] not in heads:
                heads[top[0]] = l
        box = self.parent.get(next(iter(series[cols[0]].values())), '').split('.')[0]
        for st in cols:  # a row's labels name the row's editors
            for n, c in series[st].items():
                if kinds[st] in LABELS:
                    nxt = [e for e in cols[cols.index(st) + 1:] if kinds[e] not in LABELS]
                    self.owned[c] = [series[e][n] for e in nxt if n in series[e]][:1]
                    # the word its letter starts in the container's name ("Tabanca" of grpTabanca), else in the next
                    # editors' names or their handlers' ("Yakit" of cbyakitTuru_Enter); the first column's numbered
                    said = self.initial(humanize(st).lower(), [box] + nxt[:1] + self.events.get(self.owned[c][0] if self.owned[c] else '', []))
                    self.row_captions[c] = '%s %d' % (said, n) if st == cols[0] and said else said
                else:  # the row's other controls without the number
                    self.row_captions[c] = re.sub(r'\s*\d+$', '', self.captioned(c))
        for st, l in heads.items():
            self.owned[l] = [series[st][numbers[0]]] if numbers[0] in series[st] else []
        return [series[st] for st in cols], numbers, [heads.get(st) for st in cols], taken | set(heads.values())

    def initial(self, letter, names):
        """The first word of the names, or of one without its prefix ("yakit" of "cbyakit"), that starts with the letter."""
        for w in [w for n in names for w in humanize(n).split()]:
            for x in [w] + [w[len(p):] for p in PREFIXES if w.lower().startswith(p.lower())]:
                if len(x) > 1 and x[0].lower() == letter:
                    return x[:1].upper() + x[1:]
        return ''

    def place_numbered(self, grid, width, top):
        """Lays the numbered rows out from top, their header labels above them; gives the right and bottom edges."""
        cols, numbers, heads, _ = grid
        widths = []
        for col in cols:
            k = self.kind(next(iter(col.values())))
            if k in LABELS:
                widths.append(max(text_width(self.caption(c)) for c in col.values()))
            elif k in BUTTONS:
                widths.append(max(75, max(text_width(self.caption(c)) + 14 for c in col.values())))
            elif k not in EDITORS:  # a check box: as wide as its caption
                widths.append(max(text_width(self.caption(c)) + 24 for c in col.values()))
            else:
                widths.append(self.size_of(next(iter(col.values())), width)[0])
        eds = [i for i, col in enumerate(cols) if self.kind(next(iter(col.values()))) in EDITORS]
        room = width - 10 - sum(w for i, w in enumerate(widths) if i not in eds) - 6 * (len(cols) - 1)
        if sum(widths[i] for i in eds) > room:
            for i in eds:
                widths[i] = max(60, room // len(eds))
        xs = [10 + sum(widths[:i]) + 6 * i for i in range(len(cols))]
        y = top
        if any(heads):
            for x, w, h in zip(xs, widths, heads):
                if h:
                    self.place(h, (x, y), (min(w, text_width(self.caption(h))), 20))
            y += 24
        for n in numbers:
            rowh = 0
            for x, w, col in zip(xs, widths, cols):
                if n in col:
                    h = self.size_of(col[n], width)[1]
                    self.place(col[n], (x, y), (w, h))
                    rowh = max(rowh, h)
            y += rowh + 6
        return xs[-1] + widths[-1], y + 2

    def units(self, small, width):
        """The small controls of a container as the units of its rows: each label with the editors it names, then
        the other controls one by one (buttons last)."""
        owned = self.pairs(small)
        # as wide as the longest caption, also of those the code gives it later
        lw = max([text_width(t) for l in owned for t in [self.caption(l)] + (
            [] if self.shown(l) else [v.strip().strip('"') for v in self.written(l)])] or [0])
        out = []
        for l in [c for c in small if c in owned]:
            eds = sorted(owned[l], key=lambda e: (self.kind(e) == 'TimeEdit', small.index(e)))
            ew = [self.size_of(e, width) for e in eds]
            room = (width - 10 - lw - 6 * len(eds)) // len(eds)
            if len(eds) == 1 and self.kind(eds[0]) in ('ComboBoxEdit', 'ComboBox') and room < 150:
                # a list too narrow beside its label (its items run longer than its name): the label above it
                out.append([(None, None), (l, (text_width(self.caption(l)), 18)), (eds[0], (width - 10, ew[0][1]))])
                continue
            out.append([(l, (lw, 20))] + [(e, (min(w, max(60, room)), h)) for e, (w, h) in zip(eds, ew)])
        taken = set(owned) | {e for eds in owned.values() for e in eds}
        rest = [c for c in small if c not in taken]
        rest = []
        for c in sorted([c for c in small if c not in taken], key=lambda c: (c.endswith('ID'), self.kind(c) in BUTTONS)):
            w, h = self.size_of(c, width)
            if self.kind(c) in LABELS:  # a label the code writes holds a date or an id
                w = 260 if c.endswith('ID') else 160 if self.shown(c) else text_width(self.caption(c)) if self.caption(c) else 60
            elif self.kind(c) in BUTTONS:
                w = max(75, text_width(self.caption(c)) + 14)
            rest.append([(c, (min(w, width - 10), h))])
        return out, rest

    def pairs(self, small):
        """Which editors each label names: the editors whose names share the most words with the label's name, one
        each (the nearer in the designer's order first); a label whose name names no editor takes the next free
        one in order; an editor left over goes beside the label that names it too (a date's time)."""
        labels = [c for c in small if self.kind(c) in LABELS and not c.endswith('ID') and not self.shown(c)]
        eds = [c for c in small if self.kind(c) in EDITORS or (self.kind(c) in LABELS and self.shown(c) and not c.endswith('ID'))]
        # an editor is named by its own name or by the field the code shows in it
        score = {(l, e): 0 if self.kind(e) in LABELS else max(match(l, e), match(l, self.fills.get(e, ''))) for l in labels for e in eds}
        owned, free = {}, list(eds)
        for s, d, l, e in sorted((-score[l, e], abs(small.index(l) - small.index(e)), l, e)
                                 for l in labels for e in eds if score[l, e]):
            if l not in owned and e in free:
                owned[l] = [e]
                free.remove(e)
        swapped = True
        while swapped:  # two labels swap editors where both then name theirs better ("Abu Tipi", "Abu Port Tipi")
            swapped = False
            for a in owned:
                for b in owned:
                    ea, eb = owned[a][0], owned[b][0]
                    if score[a, eb] + score[b, ea] > score[a, ea] + score[b, eb]:
                        owned[a], owned[b], swapped = [eb], [ea], True
        for e in list(free):  # a date's time goes beside the label that names both
            best = max(owned, key=lambda l: score[l, e], default=None)
            if best and score[best, e] and all(self.kind(o) != self.kind(e) for o in owned[best]):
                owned[best].append(e)
                free.remove(e)
        for l in labels:
            near = [e for e in free if not words(l) or abs(small.index(l) - small.index(e)) <= 2]
            if self.written(l) and not self.shown(l):  # a label the code captions: not over an editor of a known field
                near = [e for e in near if e not in self.fills]
            if l not in owned and near:
                owned[l] = [near[0]]
                free.remove(near[0])
        for e in list(free):
            best = max(owned, key=lambda l: score[l, e], default=None)
            if best and score[best, e]:
                owned[best].append(e)
        self.owned.update(owned)
        return owned

    def written(self, name):
        """What the code writes into the control's text."""
        return re.findall(r'\b(?:%s)\.Text\s*=(?!=)\s*([^;]*);' % '|'.join(self.names.get(name, [name])), self.code)

    def shown(self, name):
        """A label whose text the code writes: it shows a value, as an editor does (a label the code gives only
        captions, string literals, is a caption)."""
        return any(not re.fullmatch(r'"[^"]*"', v.strip()) for v in self.written(name))

    def body(self, handler):
        """The body of the handler's method, without comments."""
        m = re.search(r'void\s+%s\s*\([^)]*\)\s*\{' % re.escape(handler), self.code)
        if not m:
            return ''
        depth, i = 1, m.end()
        while depth and i < len(self.code):
            depth, i = depth + {'{': 1, '}': -1}.get(self.code[i], 0), i + 1
        return re.sub(r'//[^\n]*', '', self.code[m.end():i - 1])

    def closes(self, name, body):
        """Whether the handler only closes its form or hides the group the control lies in (enabling or disabling
        others on the way)."""
        up, c = set(), name
        while c in self.parent:
            c = self.parent[c].split('.')[0]
            up.add(c)
        said = [x.strip() for x in body.split(';') if x.strip()]
        hides = [x for x in said if re.fullmatch(r'(this\.)?((FindForm\(\)|ParentForm)\.)?(Close|Hide)\(\)', x)
                 or re.fullmatch(r'(\w+)\.Visible\s*=\s*false', x) and self.real.get(x.split('.')[0], x.split('.')[0]) in up]
        return bool(hides) and all(x in hides or re.fullmatch(r'\w+\.(Enabled|Visible)\s*=\s*(true|false)', x) for x in said)

    def does(self, name, text):
        """A button's or menu item's caption, what it does: "Kapat" where its handler only closes the form or hides the
        group it lies in, the verb of the message it shows when done where its name says no saving ("Kayıt
        güncellendi." of btnYeni_Click), the handler's name where that says it with a verb ("btnYeniFis"), "Satırı Sil"
        where it takes the focused row off a list, else the control's name; for an unnamed one the title of the dialog
        its handler opens, the method with a verb it calls, or "Tamam" where it answers OK."""
        h = self.clicks.get(name)
        body = self.body(h + '_Click') if h else ''
        said = humanize(h) if h and re.match(r'(?i)(btn|smp|sb|simpleButton|tsm|txm)', h) else ''
        verbs = set(said.lower().split()) & VERBS
        if body and self.closes(name, body) and not verbs & {'kapat', 'iptal', 'cik', 'tamam'}:
            return 'Kapat'
        told = {v for m in re.findall(r'MessageBox\.Show\("([^"]*)"', body) for w in fold(m).split() for v in VERBS
                if w.strip('.!') in (v + 'ndi', v + 'indi')}  # the message it shows when done: "Kayit guncellendi."
        if told and not verbs & {'kaydet', 'ekle', 'guncelle', 'duzenle', 'duzelt'}:  # a name that says no saving
            return min(told).capitalize()
        if verbs:
            return said
        if re.search(r'\.Remove\([^;]*(GetFocusedRow|CurrentRow)', body) and not set(text.lower().split()) & VERBS:
            return 'Satırı Sil'  # it takes the focused row off a list
        if text:
            return text
        m = re.search(r'CreateForm\([^;]*?,\s*"([^"]+)"', body)
        if m:
            return m.group(1)
        for call in re.findall(r'\.([A-Z]\w*)\s*\(', body):
            if set(humanize(call).lower().split()) & VERBS:
                return humanize(call)
        return 'Tamam' if re.search(r'DialogResult\s*=\s*DialogResult\.OK', body) else ''

    def is_block(self, name):
        k = self.kind(name)
        return k in BIG or k in CONTAINERS or name in self.children

    def place(self, name, loc, size):
        if name in self.explicit:
            return
        key = self.keys.get(name, name)
        if loc is not None and name not in self.docked:
            self.rects[name] = loc + size
            self.values[key + '.Location'] = ('System.Drawing.Point, System.Drawing', '%d, %d' % loc)
        self.values[key + '.Size'] = ('System.Drawing.Size, System.Drawing', '%d, %d' % size)

    def caption(self, name):
        text = self.row_captions.get(name) if name in self.row_captions else self.captioned(name)
        return text[:1].upper() + text[1:]

    def captioned(self, name):
        text, k = humanize(name), self.kind(name)
        written = self.written(name) if k in LABELS else []
        if written and not self.shown(name):  # a label the code captions: its first caption
            return written[0].strip().strip('"')
        if k in BUTTONS or k == 'ToolStripMenuItem':
            return self.does(name, text)
        field = self.fills.get(name) or self.fills.get((self.owned.get(name) or [''])[0])
        if field and (not text or text[-1].isdigit()):  # an unnamed or numbered one: the field it or its editor shows
            return re.sub(r' I[Dd]$', '', humanize(field))
        if k in LABELS and text[-1:].isdigit() and not self.owned.get(name):  # a numbered label that names no editor
            return ''
        if text or k in CONTAINERS:
            return text
        ed = (self.owned.get(name) or [None])[0]
        said = [humanize(n) for n in self.names.get(ed, [ed]) if ed and humanize(n)]
        # a label named after nothing: its editor's name, or the code's name for it; else it says nothing
        return said[0] if said else ''

    def build(self, dialog=None):
        # In the dialog its caller opens (General.CreateForm's height and width, less the frame), else 780 wide.
        w, h = self.layout('$this', dialog[1] - 22, dialog[0] - 40) if dialog else self.layout('$this', 780)
        self.values['$this.ClientSize'] = ('System.Drawing.Size, System.Drawing', '%d, %d' % (w + 10, h + 10))
        self.values.pop('$this.Size', None)
        read = {}  # the record field the code reads from each DataGridView column's cells
        for f, c in re.findall(r'\b\w+\.(\w+)\s*=(?!=)[^;]*?\.Cells\[(\d+)\]', self.code):
            if f not in ('Value', 'Text', 'Tag'):
                read.setdefault(int(c), f)
        for name, key in self.applied:
            name = name or '$this'
            k = 'Form' if name == '$this' else self.kind(name)
            if name == '$this':
                self.values['$this.Text'] = (None, humanize(self.cls) or self.cls)
            elif k in ('LabelControl', 'Label') and name.endswith('ID'):
                self.values[key + '.Text'] = (None, '')  # holds the shown record's id, which the code reads back
            elif k in ('XtraTabPage', 'TabPage') and not self.caption(name) and dialog and dialog[2] and \
                    self.children.get(self.parent.get(name), [None])[0] == name:
                self.values[key + '.Text'] = (None, dialog[2])  # an unnamed first page: the title of its dialog
            elif k in TEXTED:
                self.values[key + '.Text'] = (None, self.caption(name))
            if k.startswith('DataGridView') and k.endswith('Column'):
                self.values[key + '.HeaderText'] = (None, humanize(read.get(self.columns.get(name), '')) or self.caption(name))
            if k in ('GridColumn', 'TreeListColumn', 'BandedGridColumn'):
                alan = FIELDS.get(self.cls, [])
                if name not in self.fields and self.columns.get(name, len(alan)) < len(alan):
                    self.fields[name] = alan[self.columns[name]]
                    self.values[key + '.FieldName'] = (None, self.fields[name])
                field = humanize(self.fields.get(name, '')).split(' ')
                said = (humanize(name) or name).split(' ')
                while len(said) > 1 and said[0].lower() in words(self.view.get(name, '')):
                    said = said[1:]  # the word the view is named by ("Kayitli" of gridViewKayitliDoviz)
                if len(field) > 1 and field[0].islower() and \
                        sum(self.view.get(c) == self.view.get(name) and f.startswith(field[0]) for c, f in self.fields.items()) > 1:
                    field = field[1:]  # a word in small letters the view's fields begin with ("varliklarim" of varliklarimKodu)
                said = ' '.join(field if field[0] else said)
                self.values[key + '.Caption'] = (None, said[:1].upper() + said[1:])
                self.values[key + '.Visible'] = ('System.Boolean, mscorlib', 'True')
                self.values[key + '.VisibleIndex'] = ('System.Int32, mscorlib', str(self.columns.get(name, 0)))
        for key in self.strings:
            if key.endswith('Properties.Caption'):
                self.values[key] = (None, self.caption(key.split('.')[0]))
            m = re.match(r'(\w+)(?:\.Properties)?\.Items(\d*)$', key)
            if m:  # a list's items: AddRange refuses a null item
                i, names = int(m.group(2) or 0), ITEMS.get((self.cls, m.group(1)), [])
                self.values[key] = (None, names[i] if i < len(names) else '%s %d' % (humanize(m.group(1)) or m.group(1), i + 1))
        for typ, key in self.objects:
            t = typ.split('.')[-1]
            if typ in ('bool', 'System.Boolean'):
                self.values[key] = ('System.Boolean, mscorlib', 'True' if key.endswith(BOOL_TRUE) else 'False')
            elif typ in ('char', 'System.Char'):
                self.values[key] = ('System.Char, mscorlib', '_')
            elif typ in ('int', 'System.Int32'):
                self.values[key] = ('System.Int32, mscorlib', '0')
            elif t == 'RadioGroupItem':  # a radio group's item values: distinct, so SelectedIndex follows the choice
                self.values[key] = ('System.Int32, mscorlib', str(int(re.search(r'(\d*)$', key).group(1) or 0) // 2))
            elif t == 'Color':
                self.values[key] = ('System.Drawing.Color, System.Drawing', '')
            elif t == 'Size':
                self.values[key] = ('System.Drawing.Size, System.Drawing', '0, 0')
            elif t == 'Point':
                self.values[key] = ('System.Drawing.Point, System.Drawing', '0, 0')
            elif t in ('Image', 'Bitmap', 'Icon', 'Font', 'String', 'string', 'GridColumn', 'ImageListStreamer',
                       'Object', 'object') or typ.endswith('Column'):
                continue
            else:  # an enum: its underlying int unboxes to it
                self.values[key] = ('System.Int32, mscorlib', str(ENUM_DEFAULTS.get(t, 0)))
        self.values.update({key: v for (cls, key), v in VALUES.items() if cls == self.cls})

    def resx(self):
        out = ['<?xml version="1.0" encoding="utf-8"?>',
               '<!-- Designer resources of %s.%s (the original file is not in the repository): written by scripts/gen_resx.py. -->' % (self.ns, self.cls),
               '<root>',
               '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>',
               '  <resheader name="version"><value>2.0</value></resheader>',
               '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>',
               '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>']
        for key in sorted(self.values):
            typ, val = self.values[key]
            t = ' type="%s"' % typ if typ else ' xml:space="preserve"'
            out.append('  <data name="%s"%s><value>%s</value></data>' % (html.escape(key), t, html.escape(val)))
        out.append('</root>')
        return '\n'.join(out) + '\n'


def dialogs(texts):
    """The smallest dialog (height, width, title) each screen is opened in: General.CreateForm(new X(..), text, h, w),
    or CreateForm(v, text, h, w) of a variable v = new X(..). A dialog its caller makes AutoSize takes the screen's
    own size, whatever CreateForm was given: such a screen is laid out to fit SCREEN."""
    out = {}
    for text in texts:
        made = dict(re.findall(r'\b(\w+)\s*=\s*new\s+(?:[\w.]+\.)?(\w+)\s*\(', text))
        for form, what, title, h, w in re.findall(r'(?:\b(\w+)\s*=\s*[\w.]*?)?CreateForm\(\s*(new\s+[\w.]+|\w+)\s*(?:\([^;]*?\))?\s*,\s*([^,;]+),\s*(\d+)\s*,\s*(\d+)\s*\)', text):
            cls = what.split('.')[-1].split()[-1] if what.startswith('new') else made.get(what)
            if form and re.search(r'\b%s\.AutoSize\s*=\s*true' % form, text):
                h, w = SCREEN
            if cls:
                old = out.get(cls, (10 ** 4, 10 ** 4, None))
                title = title.strip().strip('"').split(' : ')[-1] if title.strip().startswith('"') else None
                out[cls] = (min(old[0], int(h)), min(old[1], int(w)), old[2] or title)
    return out


def main():
    texts = {}
    for proj in ('src/Dravidor.Otomasyon', 'src/Dravidor.Otomasyon.Otomasyon'):
        for root, _, files in os.walk(proj):
            for f in files:
                if f.endswith('.cs'):
                    texts[os.path.join(root, f)] = open(os.path.join(root, f), encoding='utf-8-sig').read()
    sizes = dialogs(texts.values())
    for proj in ('src/Dravidor.Otomasyon', 'src/Dravidor.Otomasyon.Otomasyon'):
        for root, _, files in os.walk(proj):
            for f in sorted(files):
                if not f.endswith('.cs'):
                    continue
                p = os.path.join(root, f)
                text = open(p, encoding='utf-8-sig').read()
                m = re.search(r'ComponentResourceManager\(typeof\(([\w.ı]+)\)\)', text)
                if not m or not re.search(RM + r'\.(ApplyResources|GetObject)\(', text):
                    continue
                cls = m.group(1).split('.')[-1]
                ns = re.search(r'namespace\s+([\w.]+)', text).group(1)
                code = ''.join(t for t in texts.values() if re.search(r'\bclass\s+%s\b' % re.escape(cls), t))
                s = Screen(p, text, cls, ns, code)
                s.build(sizes.get(cls))
                os.makedirs(os.path.join(proj, 'resx'), exist_ok=True)
                with open(os.path.join(proj, 'resx', '%s.%s.resx' % (ns, cls)), 'w', encoding='utf-8') as o:
                    o.write(s.resx())
                print(p, '->', '%s.%s.resx' % (ns, cls), len(s.values), 'keys')


if __name__ == '__main__':
    main()
