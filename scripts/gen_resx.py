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
           'CheckedComboBoxEdit', 'PopupContainerEdit', 'MRUEdit', 'ColorEdit', 'NumericUpDown', 'FontEdit'}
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
PREFIXES = ['labelControl', 'simpleButton', 'groupControl', 'panelControl', 'checkEdit', 'textEdit', 'label', 'lbl',
            'lc', 'txt', 'tb', 'te', 'cmb', 'cbx', 'cbo', 'cb', 'lue', 'lkp', 'de', 'dt', 'se', 'ce', 'chk', 'ckb',
            'btn', 'rdg', 'sb', 'grp', 'gc', 'pnl', 'rg', 'me', 'grd', 'xtraTabPage', 'tabPage', 'tp', 'mnu', 'tsmi']

# The resource manager's variable: "resources" as the designer names it, "componentResourceManager" in a decompiled one.
RM = r'(?:resources|componentResourceManager)'
# List items whose text the code reads (compares, parses or maps to a number), by class and resource key:
# FrmAdaPompaList.BtnPortTanim_Click compares the port type's text, btnBSil_TextChanged parses the digit shift
# ("Kaydırma Yok" is 0, else the number before the first space, the item's index); FrmTcpPortTanim tags a port
# by the interface type's index (0 "TANKter", 1 "ADApomp"); FrmKartOkuyucuTanim.btnKaydet maps the reader names
# to Tip 1..8; FrmYakitPanoTanimlari saves the speed (evh) as an int and the active item (evf) as text.
ITEMS = {
    ('FrmAdaPompaList', 'CbPortTipi'): ['Seri Port', 'Tcp Port'],
    ('FrmAdaPompaList', 'CbAbuTip'): ['TANKter', 'ADApomp', 'Abu Tip 3'],
    ('FrmAdaPompaList', 'cbHaneleriKaydirma'): ['Kaydırma Yok'] + ['%d Hane' % i for i in range(1, 10)],
    ('FrmKartOkuyucuTanim', 'CbKartOkuyucuTip'): ['TOMS-ANKA', 'TOMS-RASKERD', 'TOMS-ELITE', 'DRAVIDOR-CWM', 'TOMS-MARM',
                                                  'BT-RFID', 'SCHLUMBERGER', 'AVTOMAT'],
    ('FrmYakitPanoTanimlari', 'evh'): ['9600'],
    ('FrmYakitPanoTanimlari', 'evf'): ['Aktif', 'Pasif', 'Test'],
}

# Values the code shows it needs beyond the generic layout, by class and key. FrmCariHareket formats its amounts
# as currency and reads them back as numbers (CbUcretigiri_EditValueChanged, BtnDovizSeci_Click): numeric masks.
# The main form makes FrmCariKartlar's form AutoSize/GrowAndShrink, which Mono sizes from AutoSize children only.
# Screens taller or wider than the dialog their caller opens scroll. FrmDoviz's entry and wait panels and
# FrmCariKart's card-link panel start hidden (the code shows them); FrmDoviz's tabs are named after their images.
BOOL, INT = 'System.Boolean, mscorlib', 'System.Int32, mscorlib'
SIZE, POINT = 'System.Drawing.Size, System.Drawing', 'System.Drawing.Point, System.Drawing'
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
    ('FrmDoviz', 'panelControl1.Visible'): (BOOL, 'False'),
    ('FrmDoviz', 'panelControl2.Visible'): (BOOL, 'False'),
    ('FrmDoviz', 'xtraTabPage1.Text'): (None, 'Kayıtlı Kurlar'),
    ('FrmDoviz', 'xtraTabPage2.Text'): (None, 'Güncel Kurlar'),
    ('FrmCariKart', 'GrpKartKayit.Visible'): (BOOL, 'False'),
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

# Screens whose callers open them in a dialog narrower than the default layout (General.CreateForm's width), and
# blocks laid out before the others, so that a small dialog shows the editors above the list.
WIDTH = {'FrmKartOkuyucuTanim': 510, 'FrmYakitPanoTanimlari': 340}
FIRST = {'FrmTcpPortTanim': ['GPort']}
# Grid columns whose FieldName the designer left to the resources (the code reads their rows by position):
# FrmVardiyaMain hides column 0 (the id) and fills its editors from the Vardiya row.
FIELDS = {'FrmVardiyaMain': ['VardiyaID', 'VardiyaKodu', 'VardiyaAdi', 'BaslangicSaati', 'BitisSaati', 'VardiyaSiraNo']}

BOOL_TRUE = ('AutoHeight', 'IgnoreMaskBlank', 'SaveLiteral', 'ShowPlaceHolders', 'Visible')
ENUM_DEFAULTS = {'AnchorStyles': 5, 'ImageLayout': 1, 'ErrorIconAlignment': 3}
VALUE_TYPES = {'bool', 'char', 'int', 'System.Drawing.Color', 'Color', 'System.Drawing.Size', 'Size',
               'System.Drawing.Point', 'Point', 'float', 'decimal'}


def humanize(name):
    n = name.lstrip('_')
    for p in sorted(PREFIXES, key=len, reverse=True):
        if n.lower().startswith(p.lower()) and len(n) > len(p):
            n = n[len(p):]
            break
    n = n.strip('_')
    if not n or n.isdigit():
        return ''
    n = re.sub(r'(?<=[a-zçğıöşü])(?=[A-ZÇĞİÖŞÜ0-9])', ' ', n.replace('_', ' '))
    return re.sub(r'\s+', ' ', n).strip()


def short(t):
    return t.split('.')[-1]


class Screen:
    def __init__(self, path, text, cls, ns):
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
        self.explicit = set(re.findall(r'this\.(\w+)\.(?:Location|Dock)\s*=', body))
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
        self.columns = {}
        for view, lst in re.findall(r'this\.(\w+)\.Columns\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}', body):
            for i, col in enumerate(re.findall(r'this\.(\w+)', lst)):
                self.columns[col] = i
        self.values = {}

    def add(self, par, sub, child):
        key = par + ('.' + sub if sub else '')
        if child in self.parent:
            return
        self.parent[child] = key
        self.children.setdefault(key, []).append(child)

    def kind(self, name):
        return short(self.types.get(name, ''))

    def size_of(self, name, width):
        k = self.kind(name)
        if name in self.children or k in CONTAINERS:
            return self.layout(name, width - 20) if k not in ('SplitContainerControl', 'SplitContainer') else self.split(name, width - 20)
        if k in BIG:
            return (width - 20, BIG[k])
        if k in EDITORS:
            return EDITOR
        return SMALL.get(k, (170, 22) if k else (0, 0))

    def split(self, name, width):
        w1, h1 = self.layout(name + '.Panel1', width // 2 - 10)
        w2, h2 = self.layout(name + '.Panel2', width // 2 - 10)
        return (max(width, w1 + w2 + 10), max(h1, h2, 100))

    def layout(self, cont, width):
        kids = [c for c in self.children.get(cont, []) if c in self.types]
        k = self.kind(cont)
        if k in ('XtraTabControl', 'TabControl'):
            w, h = width, 60
            for page in kids:
                pw, ph = self.layout(page, width - 10)
                self.place(page, None, (pw, ph))
                w, h = max(w, pw + 10), max(h, ph + 30)
            return (w, h)
        top = 28 if k in ('GroupControl', 'GroupBox') else 10
        x, y, rowh, maxw = 10, top, 0, 0
        small = [c for c in kids if not self.is_block(c)]
        blocks = sorted([c for c in kids if self.is_block(c)], key=lambda c: c not in FIRST.get(self.cls, ()))
        for c in small:
            w, h = self.size_of(c, width)
            if x + w > width and x > 10:
                x, y, rowh = 10, y + rowh + 6, 0
            self.place(c, (x, y), (w, h))
            x += w + 8
            rowh = max(rowh, h)
            maxw = max(maxw, x)
        if small:
            y += rowh + 8
        for c in blocks:
            w, h = self.size_of(c, width)
            self.place(c, (10, y), (w, h))
            y += h + 8
            maxw = max(maxw, w + 20)
        return (max(maxw, 200), max(y + 4, 40))

    def is_block(self, name):
        k = self.kind(name)
        return k in BIG or k in CONTAINERS or name in self.children

    def place(self, name, loc, size):
        if name in self.explicit:
            return
        key = self.keys.get(name, name)
        if loc is not None:
            self.values[key + '.Location'] = ('System.Drawing.Point, System.Drawing', '%d, %d' % loc)
        self.values[key + '.Size'] = ('System.Drawing.Size, System.Drawing', '%d, %d' % size)

    def caption(self, name):
        text = humanize(name)
        if text or self.kind(name) in CONTAINERS:
            return text
        par = self.parent.get(name)
        sibs = self.children.get(par, [])
        if name in sibs:
            i = sibs.index(name)
            for other in sibs[i + 1:] + sibs[:i][::-1]:
                if self.kind(other) not in ('LabelControl', 'Label') and humanize(other):
                    return humanize(other)
        return name

    def build(self):
        w, h = self.layout('$this', WIDTH.get(self.cls, 780))
        self.values['$this.ClientSize'] = ('System.Drawing.Size, System.Drawing', '%d, %d' % (w + 10, h + 10))
        self.values.pop('$this.Size', None)
        for name, key in self.applied:
            name = name or '$this'
            k = 'Form' if name == '$this' else self.kind(name)
            if name == '$this':
                self.values['$this.Text'] = (None, humanize(self.cls) or self.cls)
            elif k in ('LabelControl', 'Label') and name.endswith('ID'):
                self.values[key + '.Text'] = (None, '')  # holds the shown record's id, which the code reads back
            elif k in TEXTED:
                self.values[key + '.Text'] = (None, self.caption(name))
            if k in ('GridColumn', 'TreeListColumn', 'BandedGridColumn'):
                alan = FIELDS.get(self.cls, [])
                if name not in self.fields and self.columns.get(name, len(alan)) < len(alan):
                    self.fields[name] = alan[self.columns[name]]
                    self.values[key + '.FieldName'] = (None, self.fields[name])
                self.values[key + '.Caption'] = (None, self.fields.get(name) or humanize(name) or name)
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


def main():
    for proj in ('001_DravidorOtomasyon/src', '002_DravidorOtomasyonOtomasyon/src'):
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
                s = Screen(p, text, cls, ns)
                s.build()
                os.makedirs(os.path.join(proj, 'resx'), exist_ok=True)
                with open(os.path.join(proj, 'resx', '%s.%s.resx' % (ns, cls)), 'w', encoding='utf-8') as o:
                    o.write(s.resx())
                print(p, '->', '%s.%s.resx' % (ns, cls), len(s.values), 'keys')


if __name__ == '__main__':
    main()
