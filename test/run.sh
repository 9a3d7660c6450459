#!/bin/bash
# Serves the site as start.sh does (and a copy of it with a test page) and checks each page's menu.
cd "$(dirname "$0")/.." && pass=0 fail=0
check() { if grep -qF -- "$2" <<<"$3"; then ((++pass)); else ((++fail)); echo "FAIL $1: $2"; fi; }
serve() {
  setsid bash "$1/start.sh" & pid=$!
  for i in {1..60}; do curl -sf -o /dev/null "127.0.0.1:8080/CP/$2" && return; sleep 1; done
}
serve . WebForm1.aspx
m='<li><a href="/CP/WebForm1.aspx"><span>Web Form 1</span></a></li><li><a href="/CP/WebForm2.aspx"><span>Web Form 2</span></a></li></ul>'
for p in WebForm1.aspx WebForm2.aspx; do
  page=$(curl -s "127.0.0.1:8080/CP/$p")
  check "$p form" 'id="ctl00_form1"' "$page"
  check "$p site-map menu" "${m/$p\"/$p\" class=\"current\"}" "$page"
done
kill -- -$pid; wait $pid 2>/dev/null

# InitMenu("~/CP/") from a page of the folder adds an entry for each .aspx file of that folder.
t=$(mktemp -d); cp -r src nginx.conf start.sh "$t"
sed -i 's|</siteMapNode>|<siteMapNode url="~/CP/Site_Map.aspx" title="Map" /></siteMapNode>|' "$t/src/Web.sitemap"
cat > "$t/src/CP/Site_Map.aspx" <<'ASPX'
<%@ Page Language="C#" MasterPageFile="~/CP/CPMaster.Master" %>
<script runat="server">void Page_Load(object s, EventArgs e) { ((Tab.Module.CpMenu)Master.FindControl("Menu1")).InitMenu("~/CP/"); }</script>
ASPX
serve "$t" Site_Map.aspx
page=$(curl -s 127.0.0.1:8080/CP/Site_Map.aspx)
check "InitMenu" '<li><a href="Site_Map.aspx" class="current"><span>Site Map</span></a></li>' "$page"
check "InitMenu" '<li><a href="WebForm1.aspx"><span>WebForm1</span></a></li>' "$page"
check "InitMenu" '<li><a href="WebForm2.aspx"><span>WebForm2</span></a></li>' "$page"
kill -- -$pid; wait $pid 2>/dev/null; rm -rf "$t"
echo "$pass passed, $fail failed"; [ $fail = 0 ]
