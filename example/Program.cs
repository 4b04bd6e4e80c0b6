using Renraro.CommonStandardItemsImporterExporter;
using Renraro.Model;
using System;
using System.Globalization;

// Reads a dd.MM.yyyy date and a number with "," decimals and "." groups, and writes both back.
var numberFormat = new NumberFormatParams { DecimalSeparator = ",", GroupSeparator = "." };
var converter = new StandardItemsTypesConverter(ImportDateFormat.dfDDMMYYYY, numberFormat);
var date = converter.StringToDate(args[0]);
var number = converter.StringToDouble(args[1]);
Console.WriteLine($"date: {date:yyyy-MM-dd} -> {converter.DateToToString(date)}");
Console.WriteLine($"number: {number.ToString(CultureInfo.InvariantCulture)} -> {converter.DoubleToString(number)}");
