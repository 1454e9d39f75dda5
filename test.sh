#!/bin/bash
dotnet build -v q >/dev/null || exit 1
p=0 f=0
t() { [[ $(bin/Debug/net10.0/GLReport ${@:2}) == *"$1"* ]] && ((++p)) || { ((++f)); echo "FAIL: $*"; }; }
t $'Info viewer: Journal 1\nWindow: Resources/JournalViewer.aspx 550x300' G 1001
t 'Info viewer: Journal 2' S 1001
t 'Message: Invalid Transaction Number' G 1002
t 'Message: Invalid Transaction Number' G 9
t $'Next after 1\nPrevious after 1' G 1001 n p
grep -q 'Inherits="Welririx.Resources.JournalViewer"' src/ProdMS/ClassGrpApplets/GLReports/GLReport/JournalViewer.aspx && grep -aqP '\0JournalViewer\0' bin/Debug/net10.0/GLReport.dll && ((++p)) || ((++f))
echo "$p passed, $f failed"
((!f))
