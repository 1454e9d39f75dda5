<%@ Page Language="C#" Inherits="Welririx.Resources.JournalViewer" %>
