#!/bin/bash
dotnet build -v q >/dev/null || exit 1
passed=0 failed=0
check() { [[ $(bin/Debug/net10.0/GLReport ${@:2}) == *"$1"* ]] && ((++passed)) || { ((++failed)); echo "FAIL: $*"; }; }
check $'Info viewer: Journal 1\nWindow: Resources/JournalViewer.aspx 550x300' G 1001
check 'Info viewer: Journal 2' S 1001
check 'Message: Invalid Transaction Number' G 1002
check 'Message: Invalid Transaction Number' G 9
check $'Next after 1\nPrevious after 1' G 1001 n p
grep -q 'Inherits="Welririx.Resources.JournalViewer"' src/ProdMS/ClassGrpApplets/GLReports/GLReport/JournalViewer.aspx && grep -aqP '\0JournalViewer\0' bin/Debug/net10.0/GLReport.dll && ((++passed)) || ((++failed))
echo "$passed passed, $failed failed"
((!failed))
