#!/usr/bin/env python3
# Builds src/Text/Resx/<Class>.resx from the default texts that the designer doc comments of
# src/<Class>.Designer.cs carry ("Looks up a localized string similar to X."): the text is X without
# the one trailing "." the designer appends, with XML entities unescaped. A property whose comment is
# missing repeats the text of the property before it (Conversion_*Name after Conversion_*Description,
# StartPage_DbSyncGroup after StartPage_DataPumpGroup).
# Run: python3 019_DevartDbForgePostgreSql/tools/make_resx.py
import os
import re
from xml.sax.saxutils import escape

PART = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
CLASSES = ["PgSqlRes", "PgSqlSR", "PgSqlCompareSR", "PgSqlFormatterSR", "PgSqlDataGeneratorSR"]
PREFIXES = ["Looks up a localized string similar to ", "Ищет локализованную строку, похожую на "]

HEADER = """<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype">
    <value>text/microsoft-resx</value>
  </resheader>
  <resheader name="version">
    <value>2.0</value>
  </resheader>
  <resheader name="reader">
    <value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
  <resheader name="writer">
    <value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
"""


def unescape(text):
    for entity, char in (("&lt;", "<"), ("&gt;", ">"), ("&quot;", '"'), ("&apos;", "'"), ("&amp;", "&")):
        text = text.replace(entity, char)
    return text


def texts(cls):
    with open(os.path.join(PART, "src", cls + ".Designer.cs"), encoding="utf-8-sig") as f:
        lines = f.read().split("\n")
    result = []
    summary = None
    for line in lines:
        stripped = line.strip()
        if stripped.startswith("///   "):
            body = stripped[len("///   "):]
            summary = None
            for prefix in PREFIXES:
                if body.startswith(prefix):
                    assert body.endswith("."), line
                    summary = unescape(body[len(prefix):-1])
            continue
        m = re.match(r"public static string (\w+) \{$", stripped)
        if m:
            if summary is None:
                summary = result[-1][1]
                print("%s.%s: no comment, repeats %s" % (cls, m.group(1), result[-1][0]))
            result.append((m.group(1), summary))
            summary = None
        elif stripped and not stripped.startswith("///") and not stripped.startswith("["):
            summary = None
    return result


def main():
    out_dir = os.path.join(PART, "src", "Text", "Resx")
    os.makedirs(out_dir, exist_ok=True)
    for cls in CLASSES:
        items = texts(cls)
        with open(os.path.join(out_dir, cls + ".resx"), "w", encoding="utf-8", newline="\n") as f:
            f.write(HEADER)
            for name, text in items:
                f.write('  <data name="%s" xml:space="preserve">\n    <value>%s</value>\n  </data>\n' % (name, escape(text)))
            f.write("</root>\n")
        print("%s: %d texts" % (cls, len(items)))


main()
