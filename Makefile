MCS = mcs -pkg:dotnet -r:Microsoft.VisualBasic

FensaLor.dll: src/*.cs
	$(MCS) -t:library -out:$@ src/*.cs

test:
	$(MCS) -out:Tests.exe src/*.cs tests/*.cs
	mono Tests.exe
